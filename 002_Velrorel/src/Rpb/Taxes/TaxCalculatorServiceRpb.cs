/*
 * Turns an AangifteManager's numeric rubrieken into an assessment notice made of entries from
 * injected factories. Calculate builds entry lists for each section. It sums their Resultaat
 * values to get the separately taxable total, the crisis contribution on it, the prepayment
 * surcharge and the amount payable after prepayments. It then nests the lists into chapters.
 * Calculate stores the notice, a separate surcharge breakdown and the result table in public
 * properties, so these are only filled after a call and are replaced by each later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Rpb.Taxes
{
    public class TaxCalculatorServiceRpb : ITaxCalculatorServiceRpb, ITaxCalculatorService
    {
        /// <summary>
        /// Makes plain amount lines: the prepayment lines, the rounded crisis total and the total
        /// of the prepayments in the surcharge breakdown.
        /// </summary>
        private readonly IAanslagBiljetEntryBelastingFactory _entryBelastingFactory;

        /// <summary>
        /// Null until Calculate runs. Each call assigns a new notice.
        /// </summary>
        public IAanslagBiljet AanslagBiljet { get; private set; }
        public IAanslagBiljetVermeerdering AanslagBiljetVermeerdering { get; private set; }

        /// <summary>
        /// The constructor fills these factories, and the public setters let callers swap them
        /// later.
        /// </summary>
        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory { get; set; }
        public IAanslagBiljetEntryFactory AanslagBiljetEntryFactory { get; set; }

        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory { get; set; }

        public IAanslagBiljetEntryBasisTariefMetIntervalFactory BasisTariefMetIntervalFactory { get; set; }

        public IAanslagBiljetEntryMetPredicateAndAbsFactory
            PredicateAndAbsFactory { get; set; }



        /// <summary>
        /// Throws ArgumentNullException for any null factory except entryBelastingFactory, which is
        /// stored as given.
        /// </summary>
        public TaxCalculatorServiceRpb(
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory, 
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory, 
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory, 
            IAanslagBiljetEntryBelastingFactory entryBelastingFactory)
        {
            _entryBelastingFactory = entryBelastingFactory;
            if (descriptionFactory == null) throw new ArgumentNullException("descriptionFactory");
            if (aanslagBiljetEntryFactory == null) throw new ArgumentNullException("aanslagBiljetEntryFactory");
            if (basisTariefFactory == null) throw new ArgumentNullException("AanslagBiljetEntryBasisTariefFactory");
            if (basisTariefMetIntervalFactory == null) throw new ArgumentNullException("basisTariefMetIntervalFactory");
            if (predicateAndAbsFactory == null) throw new ArgumentNullException("predicateAndAbsFactory");
            DescriptionFactory = descriptionFactory;
            AanslagBiljetEntryFactory = aanslagBiljetEntryFactory;
            BasisTariefFactory = basisTariefFactory;
            BasisTariefMetIntervalFactory = basisTariefMetIntervalFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
        }

        /// <summary>
        /// Adds up Resultaat over every entry, including heading and empty lines. An empty sequence
        /// gives 0, and a null sequence makes Sum throw ArgumentNullException.
        /// </summary>
        public double GetTotalFor(IEnumerable<IAanslagBiljetEntry> entries)
        {
            return entries.Sum(entry => entry.Resultaat);
        }

        public Dictionary<int, double> p { get; private set; }

        /// <summary>
        /// Holds the table that the latest Calculate call returned.
        /// </summary>
        public TaxTabel t { get; private set; }

        /// <summary>
        /// Order matters. Section lists are built first. Their sums feed
        /// belastbaarAfzonderlijkStelsel and the crisis totals. The surcharge breakdown must exist
        /// before the lines that read it. Chapters are assembled last from the same list instances,
        /// so the totals and the displayed lines come from the same entries.
        /// </summary>
        public TaxTabel Calculate(AangifteManager am)
        {
            // Rates here are percentages (25 means 25%), not the fractions used in
            // AanslagbiljetConfig. The crisis entry takes this entry's Resultaat as its base, so
            // its 3% falls on the dividend tax, not on the dividends.
            var dividendenIntercommunalesBasisTarief =
                BasisTariefFactory.Create(am.NumericRubriek(5340), 25, "DividendenVanIntercommunales", 166);
            var crisisbijdrageOpDividendenIntercommunalesBasisTarief =
                BasisTariefFactory.Create(dividendenIntercommunalesBasisTarief.Resultaat, 3,
                                          "CrisisBijdrageOpDividendenVanIntercommunales");

            // This list is shown in the regular regime chapter, and its total, empty line
            // included, is counted in teBetalen.
            var dividendenVanIntercommunales = new List<IAanslagBiljetEntry>
                                                   {
                                                       dividendenIntercommunalesBasisTarief,
                                                       crisisbijdrageOpDividendenIntercommunalesBasisTarief,
                                                       CreateEmptyLine()
                                                   };

            // Kept in its own variable because the separately taxable total subtracts its
            // Resultaat, though the line is still shown in the section.
            var onroerendeInkomstenBelgischBasisTarief = BasisTariefFactory.Create(am.NumericRubriek(5020), 20,
                                                                                   "OnroerendeInkomstenBelgisch", 146);
            // Each line pairs a rubriek with a percentage rate, and the section ends with an empty
            // line. GetTotalFor sums the whole list.
            var afzonderlijkBelastbaar =
                new List<IAanslagBiljetEntry>
                    {
                        BasisTariefFactory.Create(am.NumericRubriek(5203), 16.5, "MeerwaardenOpBelangrijkeDeelnemingen",
                                                  133),
                        BasisTariefFactory.Create(am.NumericRubriek(5050), 20, "OnroerendeInkomsten", 117),
                        onroerendeInkomstenBelgischBasisTarief,
                        BasisTariefFactory.Create(am.NumericRubriek(5320), 33, "PensioenBijdrage", 147),
                        BasisTariefFactory.Create(am.NumericRubriek(5310), 33, "FiscaleVoordelenOfVoordelenAlleAard",
                                                  135),
                        BasisTariefFactory.Create(am.NumericRubriek(5206), 33, "AutokostenTenBelopeGedeelteVAA", 136),
                        CreateEmptyLine()
                    };

            var meerwaardenOpOngebouwdeOnroerendeGoederen = new List<IAanslagBiljetEntry>
                                                                {
                                                                    BasisTariefFactory.Create(am.NumericRubriek(5111),
                                                                                              33,
                                                                                              "BelastbaarTegen33pct",
                                                                                              130),
                                                                    
                                                                    BasisTariefFactory.Create(am.NumericRubriek(5112),
                                                                                              16.5,
                                                                                              "BelastbaarTegen16pct",
                                                                                              131)
                                                                };
            // Summed before any heading is inserted, so only the two taxed lines count. The sum
            // also becomes the crisis contribution base for these gains further down.
            var som_onged = meerwaardenOpOngebouwdeOnroerendeGoederen.Sum(e => e.Resultaat);
            // The heading is added only when the gains give a positive result. Inserting it at
            // index 0 puts it above the two lines.
            if (som_onged > 0)
            {
                meerwaardenOpOngebouwdeOnroerendeGoederen.Insert(0,
                                                             DescriptionFactory.Create(
                                                                 "MeerwaardenOpOngebouwdeOnroerendeGoederen", false,
                                                                 true));
            }

            var meerwaardenOpGebouwdeOnroerendeGoederen = new List<IAanslagBiljetEntry>
                                                              {
                                                                  BasisTariefFactory.Create(am.NumericRubriek(5130),
                                                                                            16.5,
                                                                                            "MeerwaardenOpGebouwdeOnroerendeGoederen",
                                                                                            132)
                                                              };

            // For example, section lines of 1000 and 200 plus ongebouwde 0 and gebouwde 300 come
            // to 1500. Taking away 200 of Belgian real estate income leaves 1500 − 200 = 1300.
            double belastbaarAfzonderlijkStelsel = GetTotalFor(afzonderlijkBelastbaar) +
                                                   GetTotalFor(meerwaardenOpOngebouwdeOnroerendeGoederen) +
                                                   GetTotalFor(meerwaardenOpGebouwdeOnroerendeGoederen) -
                                                   onroerendeInkomstenBelgischBasisTarief.Resultaat;
            // A percentage like the other rates, so it stands for 3%.
            const double CrisisbijdrageAfzonderlijkeStelsel = 3;

            var crisisbijdrageBijzondereStelsels =
                new List<IAanslagBiljetEntry>()
                    {
                        DescriptionFactory.Create("CrisisbijdrageOpBijzStelsel",
                                                  false, true)
                    };

            // Each base is rebuilt from the raw rubriek value times the same percentage used
            // above. For example, 10000 in 5203 gives a base of 10000*16.5*.01 = 1650, and the 3%
            // rate applies to that. The ongebouwde line uses som_onged directly because that sum
            // already mixes the 33% and 16.5% results. Rubriek 5020 has no crisis line.
            crisisbijdrageBijzondereStelsels.AddRange(new[]
                                                          {
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5203)*16.5*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "MeerwaardenOpBelangrijkeDeelnemingen"),
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5050)*20*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "OnroerendeInkomsten"),
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5320)*33*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "PensioenBijdrage"),
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5310)*33*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "FiscaleVoordelenOfVoordelenAlleAard"),
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5206)*33*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "AutokostenTenBelopeGedeelteVAA"),
                                                              BasisTariefFactory.Create(som_onged,
                                                                                        CrisisbijdrageAfzonderlijkeStelsel,
                                                                                        "MeerwaardenOpOngebouwdeOnroerendeGoederen"),
                                                              BasisTariefFactory.Create(
                                                                  am.NumericRubriekValue(5130)*16.5*.01,
                                                                  CrisisbijdrageAfzonderlijkeStelsel,
                                                                  "MeerwaardenOpGebouwdeOnroerendeGoederen")
                                                          });


            // The unrounded sum goes into teBetalen. The copy rounded to cents away from zero is
            // used only for the total line shown below.
            double totaalCrisisbijdrageAfzonderlijkBelastbaar = crisisbijdrageBijzondereStelsels.Sum(e => e.Resultaat);
            double totaalCrisisbijdrageAfzonderlijkBelastbaarAfgerond =
                Math.Round(
                    crisisbijdrageBijzondereStelsels.Sum(e => e.Resultaat),
                    2, MidpointRounding.AwayFromZero);

            // The total line is appended after both sums are taken, so it is never counted twice.
            // It appears only when the separately taxable total is positive.
            if (belastbaarAfzonderlijkStelsel > 0)
            {
                crisisbijdrageBijzondereStelsels.Add(_entryBelastingFactory.Create(totaalCrisisbijdrageAfzonderlijkBelastbaarAfgerond, string.Empty, true));
            }

            // Wrapped in its own list so it can be a separate section and still be counted in
            // teBetalen through GetTotalFor.
            var emptyLine = new List<IAanslagBiljetEntry> { CreateEmptyLine() };

            // The surcharge base is the dividend tax plus its crisis contribution, the same pair
            // the dividends list shows.
            double belastbaarContributieCrisis =
                dividendenIntercommunalesBasisTarief.Resultaat +
                crisisbijdrageOpDividendenIntercommunalesBasisTarief.Resultaat;

            // Must come before the surcharge line below, which reads
            // avv3.ShowBerekeningVermeerdering and avv3.Belasting.
            var avv3 = CreateVermeerderingVoorafbetalingen(am, belastbaarContributieCrisis);


            // Rubriek 175 is shown negated as the prepayments line. Below it comes a subtotal of
            // the surcharge base minus those prepayments.
            var voorafbetalingenTotBepalingVermeerdering = new List<IAanslagBiljetEntry>
                                                               {
                                                                   _entryBelastingFactory.Create(
                                                                       -am.NumericRubriekValue(175),
                                                                       "Voorafbetalingen",
                                                                       false),
                                                                   _entryBelastingFactory.Create(
                                                                       belastbaarContributieCrisis -
                                                                       am.NumericRubriekValue(175), string.Empty, true)
                                                               };

            var vermeerderingsBelastingVoorafbetalingen = new List<IAanslagBiljetEntry>();

            // The list stays empty unless the breakdown says the surcharge is shown, so a hidden
            // or zeroed surcharge adds nothing to teBetalen.
            if (avv3.ShowBerekeningVermeerdering)
            {
                vermeerderingsBelastingVoorafbetalingen.Add(_entryBelastingFactory.Create(avv3.Belasting.Resultaat, "VerhogingOntoereikendeVoorafbetalingen", false));
            }

            // For example, 1300 separately taxable + 30 crisis + 257.5 for the dividends list + 0
            // surcharge − 500 prepayments (rubriek 175) gives 1087.5. The empty line's Resultaat
            // also enters through GetTotalFor.
            var teBetalen = belastbaarAfzonderlijkStelsel + totaalCrisisbijdrageAfzonderlijkBelastbaar +
                            GetTotalFor(emptyLine) +
                            GetTotalFor(vermeerderingsBelastingVoorafbetalingen) +
                            GetTotalFor(dividendenVanIntercommunales) -
                            am.NumericRubriekValue(175);

            // The factory gets both the payable and the refundable label for the same amount.
            // ShowIfZero keeps the line visible when teBetalen is exactly 0.
            var belastingTeBetalenEntry = PredicateAndAbsFactory.Create(teBetalen, "BelastingTeBetalen",
                                                                        "BelastingTerugTeKrijgen", true);
            belastingTeBetalenEntry.ShowIfZero = true;

            // The regular regime chapter shows the dividend lines followed by the prepayment lines
            // in one section.
            var totaalBelastbaarGewoonStelsel = new List<IAanslagBiljetEntry>();
            totaalBelastbaarGewoonStelsel.AddRange(dividendenVanIntercommunales);
            totaalBelastbaarGewoonStelsel.AddRange(voorafbetalingenTotBepalingVermeerdering);
            

            // Three chapters: regular regime, separately taxable (six sections) and a result
            // chapter that holds only the payable entry.
            var chapters = new List<IAanslagBiljetChapter>
                               {
                                   new AanslagBiljetChapter
                                       {
                                           Description = "BelastbaarGewoonStelsel",
                                           Secties = new List<IAanslagBiljetSectie>
                                                         {
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = totaalBelastbaarGewoonStelsel
                                                                 }
                                                         }
                                       },
                                   new AanslagBiljetChapter
                                       {
                                           Description = "AfzonderlijkBelastbaar",
                                           Secties = new List<IAanslagBiljetSectie>
                                                         {
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = afzonderlijkBelastbaar
                                                                 },
                                                            new AanslagBiljetSectie
                                                                 {
                                                                     Entries = meerwaardenOpOngebouwdeOnroerendeGoederen
                                                                 },
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = meerwaardenOpGebouwdeOnroerendeGoederen
                                                                 },
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = crisisbijdrageBijzondereStelsels
                                                                 },
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = emptyLine
                                                                 },
                                                             
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries = vermeerderingsBelastingVoorafbetalingen
                                                                 }
                                                         }
                                       },
                                   new AanslagBiljetChapter
                                       {
                                           IsResultaatChapter = true,
                                           Secties = new List<IAanslagBiljetSectie>
                                                         {
                                                             new AanslagBiljetSectie
                                                                 {
                                                                     Entries =
                                                                         new List<IAanslagBiljetEntry>
                                                                             {belastingTeBetalenEntry}
                                                                 }
                                                         }
                                       }
                               };

            AanslagBiljet = new AanslagBiljetRpb()
                                {
                                    Chapters = chapters
                                };

            // The surcharge breakdown gets its own chapters: the global surcharge entry and the
            // table of four prepayments.
            var avv3Sectie = new AanslagBiljetSectie { Description = "BerekeningVanDeVermeerdering", Entries = new IAanslagBiljetEntry[] { avv3.GlobalVermeerdering } };
            var avv3Tabel = avv3.Voorafbetalingen;

            avv3.Chapters = new List<IAanslagBiljetChapter>
                  { 
                      new AanslagBiljetChapter
                          {
                              Description = "GlobaleVermeerdering",
                              ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
                              Secties = new List<IAanslagBiljetSectie> { avv3Sectie }
                          },
                      new AanslagBiljetChapter
                          {
                              Description = "VoordelenVerbondenAanVoorafbetalingen",
                              Secties = new List<IAanslagBiljetSectie> { avv3Tabel }
                          }
                  };
            // When the surcharge is shown, a third chapter is added with the same description and
            // an empty section.
            if (avv3.ShowBerekeningVermeerdering)
            {
                var berekeningVermeerderingSectie = new AanslagBiljetSectie();
                avv3.Chapters.Add(new AanslagBiljetChapter{ Description = "VoordelenVerbondenAanVoorafbetalingen", Secties = new List<IAanslagBiljetSectie> {berekeningVermeerderingSectie}});
            }

            AanslagBiljetVermeerdering = avv3;

            // The collection initializer puts teBetalen under key 34. The same table is stored in
            // t and returned.
            t = new TaxTabel { { 34, teBetalen } };


            return t;
        }

        /// <summary>
        /// Makes a description with empty text. ShowIfZero lets it render as a blank spacer even
        /// though it carries no amount.
        /// </summary>
        private IAanslagBiljetEntryDescription CreateEmptyLine()
        {
            var emptyLine = DescriptionFactory.Create(string.Empty);
            emptyLine.ShowIfZero = true;
            return emptyLine;
        }

        /// <summary>
        /// The global surcharge is 2.25% of basis. The four prepayments come from rubrieken
        /// 170–173, each with its own percentage parameter. The surcharge due is the global
        /// surcharge minus their total, floored at 0 and zeroed when it is too small.
        /// </summary>
        private AanslagBiljetVermeerdering CreateVermeerderingVoorafbetalingen(AangifteManager am, double basis)
        {
            var globaleVermeerdering = BasisTariefFactory.Create(basis, 2.25, "Vermeerdering");

            var voorafbetalingen = new AanslagBiljetSectie
                                       {
                                           Entries = new[]
                                                         {
                                                             CreateVa(am, 170, BiztaxAangifteParameters.Va1Pct),
                                                             CreateVa(am, 171, BiztaxAangifteParameters.Va2Pct),
                                                             CreateVa(am, 172, BiztaxAangifteParameters.Va3Pct),
                                                             CreateVa(am, 173, BiztaxAangifteParameters.Va4Pct)

                                                         }
                                       };

            // CreateVa passes each amount negated into its entry, so the sum is negated again to
            // give a positive total.
            double totaalVoorafbetalingen = voorafbetalingen.Entries.Sum(va => va.Resultaat) * -1;

            var totaalVoorafbetalingenEntry = _entryBelastingFactory.Create(totaalVoorafbetalingen,
                                                                             string.Empty, true);

            // For example, a global surcharge of 2250 minus prepayment credits of 2000 gives 250.
            // Credits above 2250 would give 0, not a negative amount.
            double vermeerderingTeBetalen = Math.Max(globaleVermeerdering.Resultaat - totaalVoorafbetalingen, 0);

            var vermeerderingTeBetalenEntry = PredicateAndAbsFactory.Create(vermeerderingTeBetalen,
                                                                             "VerhogingOntoereikendeVoorafbetalingen",
                                                                             true);

            var heeftEenOfAllesAangerekend = false;
            // The amount is zeroed when it is below 1% of the entry's Basis or below 40. With a
            // Basis of 100000 the threshold is 1000, so 250 is zeroed. The flag then hides the
            // surcharge in Calculate as well.
            if(vermeerderingTeBetalen <  (globaleVermeerdering.Basis * .01) || vermeerderingTeBetalen < 40)
            {
                heeftEenOfAllesAangerekend = true;
                vermeerderingTeBetalenEntry.Resultaat = 0;
            }

            return new AanslagBiljetVermeerdering
                       {
                           ShowBerekeningVermeerdering = (am.BoolRubriekValue(497) == false) &&
                                                         (heeftEenOfAllesAangerekend == false),
                           GlobalVermeerdering = globaleVermeerdering,
                           Voorafbetalingen = voorafbetalingen,
                           TotaalVoorafbetalingen = totaalVoorafbetalingenEntry,
                           Belasting = vermeerderingTeBetalenEntry
                       };
        }

        /// <summary>
        /// pct is a fraction. It is scaled by 100 only for the displayed rate, and the amount
        /// itself is rounded to cents away from zero. For example, 10000 at pct 0.09 gives a rate
        /// of 9 and an amount of 900, which is passed in as −900.
        /// </summary>
        private IAanslagBiljetEntryBasisTarief CreateVa(AangifteManager am, int rubriekId, double pct)
        {
            const double factor = 100;
            double tarief = factor*pct;
            double bedrag = Math.Round(am.NumericRubriekValue(rubriekId)*pct, 2, MidpointRounding.AwayFromZero);
            return BasisTariefFactory.Create(am.NumericRubriek(rubriekId), tarief, -1*bedrag);
        }

        /// <summary>
        /// Returns a new empty list on every call and does not read am.
        /// </summary>
        public IList<IAanslagBiljetEntry> CreateOverzichtIngevuldeAangifteRubrieken(AangifteManager am)
        {
            return new List<IAanslagBiljetEntry>();
        }
    }
}
