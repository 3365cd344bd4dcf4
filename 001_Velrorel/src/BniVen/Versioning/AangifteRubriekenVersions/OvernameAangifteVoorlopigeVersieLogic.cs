/*
 * Converts rubrieken from version 13.0 to 13.4 into a new collection. The loop renumbers six ids,
 * drops a fixed list and copies every other rubriek unchanged. After the loop, the sum of 20191472
 * and 202004 is written to 1429, with both values read back from the source through the typed
 * TryGet helper.
 */
using System;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.BniVen.Versioning.AangifteRubriekenVersions
{
    public class OvernameAangifteVoorlopigeVersieLogic : AangifteVersionConverterBase
    {
        public OvernameAangifteVoorlopigeVersieLogic()
            : base(new Version(13, 0), new Version(13, 4))
        {
        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var versionedRubriekCollection = new RubriekBaseCollection();

            foreach (IRubriekBase rubriek in rubriekCollection.Values)
            {
                var oudeWaarde = GetRubriekNumericValue(rubriek);
                var bValue = GetBoolValue(rubriek);

                switch (rubriek.Id)
                {
                    case 202001:
                        versionedRubriekCollection.AddRubriek(1062, oudeWaarde);
                        break;
                    case 1236:
                        versionedRubriekCollection.AddRubriek(1264, oudeWaarde);
                        break;
                    // Old 1236 moves to 1264 and old 1237 takes over id 1236. Since writes go to
                    // the new collection, the two cases do not overwrite each other's source
                    // values.
                    case 1237:
                        versionedRubriekCollection.AddRubriek(1236, oudeWaarde);
                        break;
                    case 202003:
                        versionedRubriekCollection.AddRubriek(20201445, oudeWaarde);
                        break;
                    case 20191467:
                        versionedRubriekCollection.AddRubriek(1468, oudeWaarde);
                        break;
                    case 202004:
                        versionedRubriekCollection.AddRubriek(1476, oudeWaarde);
                        break;
                    //Skip vanwege verdubbeling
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
                        versionedRubriekCollection.AddRubriek(rubriek);
                        break;
                }
            }

            //v13.0
            //202003 wordt 20201445

            //v13.4
            //1429 is een som van rubrieken 20191472 + 202004
            double rubriek20191472;
            // A missing or non-double 20191472 counts as 0.
            var oudeWaarde20191472 = TryGet(rubriekCollection, 20191472, out rubriek20191472) ? rubriek20191472 : 0;

            //202004 wordt 1476
            double rubriek202004;
            var oudeWaarde202004 = TryGet(rubriekCollection, 202004, out rubriek202004) ? rubriek202004 : 0;
            // 1429 is always added, even when both sources are missing. For example, 20191472 =
            // 100 and 202004 = 50 give 150, and with neither present the value is 0. The loop also
            // still copies 202004 to 1476.
            versionedRubriekCollection.AddRubriek(1429, oudeWaarde20191472 + oudeWaarde202004);

            return versionedRubriekCollection;
        }

        /// <summary>
        /// Returns true only when the id exists and its entry matches RubriekBase&lt;T&gt;.
        /// Otherwise it sets value to default(T), which is 0 for double.
        /// </summary>
        private static bool TryGet<T>(RubriekBaseCollection collection, int id, out T value)
            where T : IComparable
        {
            if (collection.ContainsKey(id) && collection[id] is RubriekBase<T> rubriek)
            {
                value = rubriek.Value;
                return true;
            }

            value = default(T);
            return false;
        }
    }
}
