/*
 * Builds a new rubriek collection in the 13.4 layout from a 13.0 one. Most rubrieken are copied
 * unchanged, a few are moved to new ids, and a fixed set is dropped. After the loop, rubriek 1429
 * is computed as the sum of two old rubrieken, read through a type-checked lookup.
 */
using System;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
    public class OvernameAangifteVoorlopigeVersieLogic : AangifteVersionConverterBase
    {
        public OvernameAangifteVoorlopigeVersieLogic(): base(new Version(13, 0), new Version(13, 4))
        {

        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var newRubriekCollection = new RubriekBaseCollection();

            foreach (var rubriek in rubriekCollection.Values)
            {
                var rubriekNumericValue = GetRubriekNumericValue(rubriek);
                var rubriekBoolValue = GetBoolValue(rubriek);

                switch (rubriek.Id)
                {
                    // Each of these cases moves the old value to a new id, using the numeric
                    // conversion from the base class.
                    case 202001:
                        newRubriekCollection.AddRubriek(1062, rubriekNumericValue);
                        break;
                    // Old 1236 moves to 1264 and old 1237 takes over id 1236. Each case acts on
                    // the input id, so the two moves do not overwrite each other's source.
                    case 1236:
                        newRubriekCollection.AddRubriek(1264, rubriekNumericValue);
                        break;
                    case 1237:
                        newRubriekCollection.AddRubriek(1236, rubriekNumericValue);
                        break;
                    case 2020032:                   
                        newRubriekCollection.AddRubriek(202014452, rubriekNumericValue);
                        break;
                    case 2020031:
                        newRubriekCollection.AddRubriek(202014451, rubriekNumericValue);
                        break;
                    case 20191467:
                        newRubriekCollection.AddRubriek(1468, rubriekNumericValue);
                        break;
                    case 202004:
                        newRubriekCollection.AddRubriek(1476, rubriekNumericValue);
                        break;
                    // These ids are dropped from the new collection.
                    case 472:
                    case 492:
                    case 6301:
                    case 6302:
                    case 6303:
                    case 6304:
                    case 6305:
                    case 6306:
                    case 20191206:
                    case 20191233:
                    case 20191235:
                    case 20191421:
                    case 20191422:
                        break;

                    default:
                        newRubriekCollection.AddRubriek(rubriek);
                        break;
                }
            }

            // Rubriek 1429 is always added. It holds old 20191472 plus old 202004, and each counts
            // as 0 when it is missing or not stored as a double. Example: 100 and 50 give 150, and
            // both missing give 0. Old 202004 also goes to 1476 in the loop above.
            double currencyValue;
            var ventilatiemonsterVoorFiscaalAangepastReSchadeBerekend = TryGet(rubriekCollection,
                20191472, out currencyValue) ? currencyValue : 0;
            var ventilatiemonsterVoorFiscaalAangepastReSchadeInVerliesDatAndersWordVerrekend = TryGet(rubriekCollection,
                202004, out currencyValue) ? currencyValue : 0;
            newRubriekCollection.AddRubriek(1429, ventilatiemonsterVoorFiscaalAangepastReSchadeBerekend + ventilatiemonsterVoorFiscaalAangepastReSchadeInVerliesDatAndersWordVerrekend);

            return newRubriekCollection;
        }

        /// <summary>
        /// Returns true with the value only when the id exists and its rubriek is a
        /// RubriekBase&lt;T&gt;. Otherwise it returns false and default(T), so a rubriek of the
        /// wrong type counts as missing instead of throwing.
        /// </summary>
        private static bool TryGet<T>(RubriekBaseCollection collection, int id, out T value)
            where T : IComparable
        {
            RubriekBase<T> rubriekBaseCurrency;
            if (collection.ContainsKey(id) && (rubriekBaseCurrency = collection[id] as RubriekBase<T>) != null)
            {
                value = rubriekBaseCurrency.Value;
                return true;
            }

            value = default(T);
            return false;
        }
    }
}
