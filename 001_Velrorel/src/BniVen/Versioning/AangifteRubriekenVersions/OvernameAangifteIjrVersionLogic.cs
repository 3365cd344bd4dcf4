/*
 * Converts a declaration's rubrieken from version 12.0 to 13.0 by building a fresh collection
 * rather than editing the input. A loop renumbers or copies only the ids named in its switch, and
 * every other id is left out unless the checks after the loop pick it up. Those checks move three
 * double rubrieken to new ids. When both boundary dates are present, they also rewrite the
 * financial year pair 495/496 through BoekjaarConverter.
 */
using System;
using NLog;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.BniVen.Versioning.AangifteRubriekenVersions
{
    public class OvernameAangifteIjrVersionLogic : AangifteVersionConverterBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Passes the version pair 12.0 and 13.0 to the base converter.
        /// </summary>
        public OvernameAangifteIjrVersionLogic()
            : base(new Version(12, 0), new Version(13, 0))
        {
        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            // Create a new collection
            var versionedRubriekCollection = new RubriekBaseCollection();

            foreach (IRubriekBase rubriek in rubriekCollection.Values)
            {
                var oudeWaarde = GetRubriekNumericValue(rubriek);
                var bValue = GetBoolValue(rubriek);

                // There is no default branch, so an id not listed here is not copied by the loop;
                // an even id between 400 and 424 is one such case.
                switch (rubriek.Id)
                {
                    // 316 tot 325 en 100320 min 15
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
                        // Example: 316 becomes 301, 325 becomes 310 and 100320 becomes 100305.
                        versionedRubriekCollection.AddRubriek(rubriek.Id - 15, oudeWaarde);
                        break;
                    //326 wordt 315
                    case 326:
                        versionedRubriekCollection.AddRubriek(326 - 11, oudeWaarde);
                        break;
                    //327 wordt 311
                    case 327:
                        versionedRubriekCollection.AddRubriek(327 - 16, oudeWaarde);
                        break;
                    //328 wordt 312
                    case 328:
                        versionedRubriekCollection.AddRubriek(328 - 16, oudeWaarde);
                        break;
                    //399 tot 425 min 1
                    case 399:
                    // Only the odd ids from 399 to 425 are listed, so 399 becomes 398 and 425
                    // becomes 424; both groups shift by one in the same way.
                    case 401:  
                    case 411:
                    versionedRubriekCollection.AddRubriek(rubriek.Id - 1, oudeWaarde);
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
                    case 423:
                    case 425:
                    versionedRubriekCollection.AddRubriek(rubriek.Id - 1, oudeWaarde);
                        break;

                    // These three drop the leading 1000000; for example, 1001125 is stored as
                    // 1125.
                    case 1001125:
                        versionedRubriekCollection.AddRubriek(1125, oudeWaarde);
                        break;
                    case 1001126:
                        versionedRubriekCollection.AddRubriek(1126, oudeWaarde);
                        break;
                    case 1001127:
                        versionedRubriekCollection.AddRubriek(1127, oudeWaarde);
                        break;

                    case 498:
                    case 499:
                        // The stored value must be a boxed DateTime, and the unboxing cast throws
                        // on any other type, null included.
                        versionedRubriekCollection.AddRubriek(rubriek.Id, (DateTime)rubriek.Value);
                        break;
                    case 497:
                        // 497 and 2496 keep their id and are rewritten from the value GetBoolValue
                        // gives for the rubriek.
                        versionedRubriekCollection.AddRubriek(rubriek.Id, bValue);
                        break;
                    case 2496:
                        versionedRubriekCollection.AddRubriek(rubriek.Id, bValue);
                        break;
                }
            }

            //1704 wordt 1701
            if (rubriekCollection.ContainsKey(1704))
            {
                // These ids are read straight from the source after the loop, because the switch
                // never copies 1704, 1730 or 1712. The cast throws if the entry is not a
                // RubriekBase<double>.
                var oudeWaarde = ((RubriekBase<double>) rubriekCollection[1704]).Value;
                versionedRubriekCollection.AddRubriek(1701, oudeWaarde);
            }
            //1730 wordt 1721
            if (rubriekCollection.ContainsKey(1730))
            {
                var oudeWaarde = ((RubriekBase<double>) rubriekCollection[1730]).Value;
                versionedRubriekCollection.AddRubriek(1721, oudeWaarde);
            }
            //1712 wordt 1711
            if (rubriekCollection.ContainsKey(1712))
            {
                var oudeWaarde = ((RubriekBase<double>) rubriekCollection[1712]).Value;
                versionedRubriekCollection.AddRubriek(1711, oudeWaarde);
            }

            // The financial year is converted only when both 495 and 496 exist. If either is
            // missing, neither is written, because the loop does not copy them either.
            if (rubriekCollection.ContainsKey(495)
                && rubriekCollection.ContainsKey(496))
            {
                var boekjaarVan = ((RubriekBase<DateTime>) rubriekCollection[495]).Value;
                var boekjaarTot = ((RubriekBase<DateTime>)rubriekCollection[496]).Value;

                var boekjaarConverter = new BoekjaarConverter();
                // Item1 becomes the new 495 and Item2 the new 496.
                var vernieuwdeBoekjaar = boekjaarConverter.ConvertBoekjaar(boekjaarVan, boekjaarTot);

                versionedRubriekCollection.AddRubriek(495, vernieuwdeBoekjaar.Item1);
                versionedRubriekCollection.AddRubriek(496, vernieuwdeBoekjaar.Item2);
            }

            return versionedRubriekCollection;
        }
    }
}
