/*
 * Converts a collection of rubrieken into a newer layout by filling a fresh collection and
 * returning it. One pass over the old values copies only the ids listed in the switch, either
 * under a shifted or remapped id or under the same id. Ids the switch does not list are left out
 * of the result. After the pass, a few ids are read straight from the source collection and
 * written under new ids. The boekjaar dates are recomputed through BoekjaarConverter. The input
 * collection is only read from.
 */
using System;
using NLog;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Versioning;

namespace Velrorel.BniVen.Versioning.AangifteRubriekenVersions
{
    /// <summary>
    /// Version converter whose whole behaviour is the Convert override; it keeps no state between
    /// calls apart from the shared logger.
    /// </summary>
    public class OvernameAangifteIjrVersionLogic : AangifteVersionConverterBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Hands the version pair 13.0 and 14.0 to the base class.
        /// </summary>
        public OvernameAangifteIjrVersionLogic()
            : base(new Version(13, 0), new Version(14, 0))
        {
        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var newRubrieken = new RubriekBaseCollection();

            #region copy old values with adjusted rubriek id

            foreach (IRubriekBase rubriek in rubriekCollection.Values)
            {
                // Both the numeric and the boolean reading are taken for every rubriek before its
                // id is known. Each case then uses only the one that matches its type.
                var doubleValue = GetRubriekNumericValue(rubriek);
                var boolValue = GetBoolValue(rubriek);

                switch (rubriek.Id)
                {
                    #region double, rubriek id ten opzichte van vorige versie met 15 gedaald

                    // These ids move down by 15: 316 becomes 301, 325 becomes 310, and 100320
                    // becomes 100305.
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
                        newRubrieken.AddRubriek(rubriek.Id - 15, doubleValue);
                        break;

                    #endregion double, rubriek id ten opzichte van vorige versie met 15 gedaald

                    // Explicit remaps; the targets 315, 311 and 312 lie outside 301 to 310, the
                    // range filled by the shift above.
                    case 326:
                        newRubrieken.AddRubriek(315, doubleValue);     //Als de berekende acc_daal_overige_afschrijvingen < verworpen uitgaven
                        break;

                    case 327:
                        newRubrieken.AddRubriek(311, doubleValue);     //Kosten voorafgaande jaren

                        break;

                    case 328:
                        newRubrieken.AddRubriek(312, doubleValue);     //Voorkomen voorafgaande jaren
                        break;

                    #region verworpen uitgaven 1125 - 1128

                    // These ids drop their 1000000 offset, so 1001125 is stored as 1125.
                    case 1001125:
                        newRubrieken.AddRubriek(1125, doubleValue); //Kosten voorafgaande jaren verworpen uitgaven
                        break;

                    case 1001126:
                        newRubrieken.AddRubriek(1126, doubleValue); //Voorkomen voorafgaande jaren verworpen uitgaven
                        break;

                    case 1001127:
                        newRubrieken.AddRubriek(1127, doubleValue); //Af te trekken van de aanslagjaren vanaf
                        break;

                    case 1001128:
                        newRubrieken.AddRubriek(1128, doubleValue); //Af te trekken van de aanslagjaren tot
                        break;

                    #endregion verworpen uitgaven 1125 - 1128

                    #region double, rubriek id ten opzichte van vorige versie met 1 gedaald

                    // Only odd ids from 397 to 425 are listed; each moves down by one to the even
                    // id below it, for example 397 becomes 396 and 425 becomes 424.
                    case 397:
                    case 399:
                    case 401:
                    case 403:
                    case 405:
                    case 407:
                    case 409:
                    case 411:
                    case 413:
                    case 415:
                    case 417:
                    case 419:
                    case 421:
                    case 423:
                    case 425:
                        newRubrieken.AddRubriek(rubriek.Id - 1, doubleValue);
                        break;

                    #endregion double, rubriek id ten opzichte van vorige versie met 1 gedaald

                    #region opschorting grondstoffen

                    // Same 1000000 offset removal as above: 1001024 becomes 1024.
                    case 1001024:
                        newRubrieken.AddRubriek(1024, doubleValue); // opschorting grondstoffen - saldo aan het begin van het belastbaar tijdperk
                        break;

                    case 1001025:
                        newRubrieken.AddRubriek(1025, doubleValue); // opschorting grondstoffen - toe te voegen bestanddelen aan de opgeschorte waardering
                        break;

                    #endregion opschorting grondstoffen

                    #region string (datum)

                    // The ids are kept, and the value is cast to DateTime directly. An entry for
                    // 498 or 499 that does not hold a DateTime makes the cast throw.
                    case 498:
                    case 499:
                        newRubrieken.AddRubriek(rubriek.Id, (DateTime)rubriek.Value); //Datum buitenlandse fin-jaar
                        break;

                    #endregion string (datum)

                    #region bool

                    // Boolean rubrieken keep their id and take the value read by GetBoolValue.
                    case 497: //Jaarrekening opgesteld conform boekjaar
                        newRubrieken.AddRubriek(rubriek.Id, boolValue);
                        break;

                    case 2496: //Toekenning investeringsaftrek overgedragen ivm fusie/splitsing
                        newRubrieken.AddRubriek(rubriek.Id, boolValue);
                        break;
                        #endregion bool
                }
            }

            #endregion copy old values with adjusted rubriek id

            #region verworpen uitgaven 1701 - 1704

            // These moves run after the loop and read the source collection directly. The entry
            // must be a RubriekBase<Double>, because otherwise the as cast yields null and reading
            // Value throws.
            if (rubriekCollection.ContainsKey(1704)) //opmerkingen verworpen uitgaven
            {
                var opmerkingen = (rubriekCollection[1704] as RubriekBase<Double>).Value;
                newRubrieken.AddRubriek(1701, opmerkingen);
            }

            #endregion verworpen uitgaven 1701 - 1704

            #region afschrijvingen mandeelhouders 1721 , vorige versie rubriek 1730

            // The old 1730 value is stored under 1721.
            if (rubriekCollection.ContainsKey(1730)) //rubriek verworpen uitgaven
            {
                var verworpen = (rubriekCollection[1730] as RubriekBase<Double>).Value;
                newRubrieken.AddRubriek(1721, verworpen);
            }

            #endregion afschrijvingen mandeelhouders 1721 , vorige versie rubriek 1730

            #region verworpen uitgaven niet handelsvennootschap 1711 , vorige versie rubriek 1712

            // The old 1712 value is stored under 1711.
            if (rubriekCollection.ContainsKey(1712)) //rubriek verworpen uitgaven
            {
                var verworpen = (rubriekCollection[1712] as RubriekBase<Double>).Value;
                newRubrieken.AddRubriek(1711, verworpen);
            }

            #endregion verworpen uitgaven niet handelsvennootschap 1711 , vorige versie rubriek 1712

            #region boekjaar

            // Both dates must be present. The loop never copies 495 or 496, so if either is
            // missing, neither appears in the result.
            if (rubriekCollection.ContainsKey(495) && rubriekCollection.ContainsKey(496))
            {
                var datumBegin = (rubriekCollection[495] as RubriekBase<DateTime>).Value;
                var datumEinde = (rubriekCollection[496] as RubriekBase<DateTime>).Value;

                var boekjaarConverter = new BoekjaarConverter();

                // The converter returns a pair: Item1 is written back as 495 and Item2 as 496.
                var boekjaar = boekjaarConverter.ConvertBoekjaar(datumBegin, datumEinde);
                newRubrieken.AddRubriek(495, boekjaar.Item1);
                newRubrieken.AddRubriek(496, boekjaar.Item2);
            }

            #endregion boekjaar
            #region Artikel 97001
            // Only the presence of 97001 is checked. Its old value is ignored and replaced by the
            // fixed string 2021.
            if(rubriekCollection.ContainsKey(97001))
            {
                newRubrieken.AddRubriek(97001, @"2021");
            }
            #endregion
            // The result holds only what was written above; no entry is taken over from the source
            // as is.
            return newRubrieken;
        }
    }
}
