/*
 * Builds a new rubriek collection in the 13.0 layout from a 12.0 one. A switch renumbers or
 * retypes each listed rubriek, and any id it does not list is not carried over. After the loop, a
 * few rubrieken are read directly as typed values and copied to new ids. The start and end dates
 * of the accounting year (495 and 496) are rewritten through BoekjaarConverter.
 */
using System;
using NLog;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
    public class OvernameAangifteIjrVersionLogic : AangifteVersionConverterBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public OvernameAangifteIjrVersionLogic() : base(new Version(12, 0), new Version(13, 0))
        {

        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var newRubriekCollection = new RubriekBaseCollection();

            foreach (var rubriek in rubriekCollection.Values)
            {
                // Both conversions run for every rubriek, whatever its id. Each case then picks
                // the one it needs.
                var rubriekNumericValue = GetRubriekNumericValue(rubriek);
                var rubriekBoolValue = GetBoolValue(rubriek);

                // The switch has no default, so only the ids listed here reach the new collection.
                // Ids handled after the loop, such as 495 and 496, are carried over only by that
                // later code.
                switch (rubriek.Id)
                {
                    // Associative fields
                    case 316:
                    case 317:
                    case 318:
                    case 319:
                    case 320:
                    case 321:
                    case 322:
                    case 323:
                    case 324:
                    case 325:
                    case 100320:
                        // Shifts the id down by 15. For example, 316 becomes 301 and 100320
                        // becomes 100305.
                        newRubriekCollection.AddRubriek(rubriek.Id - 15, rubriekNumericValue);
                        break;
                    case 326:
                        newRubriekCollection.AddRubriek(315, rubriekNumericValue);
                        break;
                    case 327:
                        newRubriekCollection.AddRubriek(311, rubriekNumericValue);
                        break;
                    case 328:
                        newRubriekCollection.AddRubriek(312, rubriekNumericValue);
                        break;
                    case 1712:
                        newRubriekCollection.AddRubriek(1711, rubriekNumericValue);
                        break;
                    case 391:
                        newRubriekCollection.AddRubriek(390, rubriekNumericValue);
                        break;
                    case 401:
                    case 411:
                        // Shifts the id down by one. For example, 401 becomes 400 and 411 becomes
                        // 410.
                        newRubriekCollection.AddRubriek(rubriek.Id - 1, rubriekNumericValue);
                        break;
                    case 403:
                    case 405:
                    case 407:
                    case 409:
                    case 413:
                    case 415:
                    case 417:
                    case 419:
                    case 421:
                    case 425:
                        // Also shifts the id down by one, so 403 becomes 402 and 425 becomes 424.
                        newRubriekCollection.AddRubriek(rubriek.Id - 1, rubriekNumericValue);
                        break;
                    case 1001125:
                        newRubriekCollection.AddRubriek(1125, rubriekNumericValue);
                        break;
                    case 1001126:
                        newRubriekCollection.AddRubriek(1126, rubriekNumericValue);
                        break;
                    case 1001127:
                        newRubriekCollection.AddRubriek(1127, rubriekNumericValue);
                        break;

                    case 498:
                    case 499:
                        // The value is cast straight to DateTime, so these rubrieken must hold a
                        // date. Any other value makes the cast throw.
                        newRubriekCollection.AddRubriek(rubriek.Id, (DateTime)rubriek.Value);
                        break;

                    case 497:
                        newRubriekCollection.AddRubriek(rubriek.Id, rubriekBoolValue);
                        break;
                    
                    case 1496:
                        newRubriekCollection.AddRubriek(rubriek.Id, rubriekBoolValue);
                        break;
                }
            }

            if (rubriekCollection.ContainsKey(265))
            {
                // Reads the rubriek as a RubriekBase<double>, so a rubriek stored as another type
                // makes the cast throw an InvalidCastException.
                var oldSaldoNamakingen = ((RubriekBase<double>)rubriekCollection[265]).Value;
                newRubriekCollection.AddRubriek(262, oldSaldoNamakingen);
            }

            if (rubriekCollection.ContainsKey(238))
            {
                var oldHomologatie = ((RubriekBase<double>)rubriekCollection[238]).Value;
                newRubriekCollection.AddRubriek(235, oldHomologatie);
            }

            if (rubriekCollection.ContainsKey(1712))
            {
                // Rubriek 1712 already reached id 1711 through the switch, using the numeric
                // conversion. Here its stored double is added under 1711 a second time.
                var oldAantalUiteenvallendeVennootschappen = ((RubriekBase<double>)rubriekCollection[1712]).Value;
                newRubriekCollection.AddRubriek(1711, oldAantalUiteenvallendeVennootschappen);
            }

           //PASSEND BOEKJAAR INVULLEN
            if (rubriekCollection.ContainsKey(495) && rubriekCollection.ContainsKey(496))
            {
                var begin = ((RubriekBase<DateTime>)rubriekCollection[495]).Value;
                var einde = ((RubriekBase<DateTime>)rubriekCollection[496]).Value;

                var boekjaarConverter = new BoekjaarConverter();
                var boekjaarAfhankelijkTotExclusief = boekjaarConverter.ConvertBoekjaar(begin, einde);

                newRubriekCollection.AddRubriek(495, boekjaarAfhankelijkTotExclusief.Item1);
                newRubriekCollection.AddRubriek(496, boekjaarAfhankelijkTotExclusief.Item2);
            }

            return newRubriekCollection;
        }
    }
}
