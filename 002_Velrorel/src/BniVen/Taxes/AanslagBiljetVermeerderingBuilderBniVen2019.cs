/*
 * Lays out a computed Aanslagbiljet as the increase sheet for insufficient advance payments. Build
 * fills a working AanslagBiljetVermeerdering and asks CreateGlobaleVermeerdering and
 * CreateVoordelenVerbondenAanVoorafbetalingen for the first two sections. It then builds a third
 * section holding the amount due. It returns a new AanslagBiljetVermeerdering carrying only the
 * chapter list and the ShowBerekeningVermeerdering flag, and it appends the third chapter only
 * when the calculation is shown.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetVermeerderingBuilderBniVen2019
    {
        private readonly AanslagBiljetVermeerderingEntryFactories _entryFactories;

        public AanslagBiljetVermeerderingBuilderBniVen2019(
            AanslagBiljetVermeerderingEntryFactories entryFactories)
        {
            _entryFactories = entryFactories;
        }
    
        public IAanslagBiljetVermeerdering Build(AangifteBniVen aangifteVenb, Aanslagbiljet aanslag)
    {
            // The flag starts from whether the computation found an increase at all; a negative
            // amount due can still switch it off below.
            IAanslagBiljetVermeerdering biljet = new AanslagBiljetVermeerdering
            {
                ShowBerekeningVermeerdering = aanslag.HasVermeerderingOnvoldoendeVoorafbetalingen
        };

            IAanslagBiljetSectie globaleVermeerdering = CreateGlobaleVermeerdering(aanslag.VermeerderingOnvoldoendeVaGlobaal);

            IAanslagBiljetSectie voordelenVerbondenAanVoorafbetalingen = CreateVoordelenVerbondenAanVoorafbetalingen(aanslag.VermeerderingOnvoldoendeVaVoordelen);

            biljet.TotaalVoorafbetalingen = _entryFactories.BelastingFactory.Create(aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen,
                -1, false);

            // The subtotal is shown whenever the advance payments total is non-zero, negative
            // values included.
            biljet.ShowSubtotaal = aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen != 0;

            // Example: with HasVermeerderingOnvoldoendeVoorafbetalingen true but
            // TeBetalenVermeerdering at -50, the flag becomes false and the final chapter is left
            // out. An amount of 0 keeps the flag as it was.
            if (aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering < 0)
                biljet.ShowBerekeningVermeerdering = false;

            // This is the final amount row, labelled Vermeerdering. ShowIfZero keeps it visible at
            // 0, and it is right-aligned.
            var belastingVermeerdering = _entryFactories.PredicateAndAbsFactory.Create(
                aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, "Vermeerdering", true);
            belastingVermeerdering.ShowIfZero = true;
            belastingVermeerdering.IsLeftAlign = false;

            // An empty description placed before the amount and marked to show even at zero, so
            // the row is not dropped as empty.
            var descriptionVermeerdering = _entryFactories.DescriptionFactory.Create(string.Empty);
            descriptionVermeerdering.ShowIfZero = true;

            var laatsteSectieVermeerdering = new AanslagBiljetSectie
            {Entries = new List<IAanslagBiljetEntry> {descriptionVermeerdering, belastingVermeerdering}};

            biljet.GlobalVermeerdering = globaleVermeerdering;
            biljet.Voorafbetalingen = voordelenVerbondenAanVoorafbetalingen;
            biljet.TotaalVoorafbetalingen = _entryFactories.PredicateAndAbsFactory.Create(aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering,
            "Vermeerdering", true);
            // Only this chapter sets column headers; the other two leave them at their default.
            var chapterGlobaleVermeerdering = new AanslagBiljetChapter
            {
                Description = "GlobaleVermeerdering",
                ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
                Secties = new List<IAanslagBiljetSectie> { globaleVermeerdering }
            };
            var chapterVoordelenVerbondenAanVoorafbetalingen = new AanslagBiljetChapter
            {
                Description = "VoordelenVerbondenAanVoorafbetalingen",
                Secties = new List<IAanslagBiljetSectie> { voordelenVerbondenAanVoorafbetalingen }
            };

            var chapterVermeerdering = new AanslagBiljetChapter
            {
                Secties = new List<IAanslagBiljetSectie> { laatsteSectieVermeerdering }
            };
            // A fresh object is returned, so values set on biljet other than the flag do not reach
            // the caller.
            var biljetRet = new AanslagBiljetVermeerdering
                {
                    Chapters = new List<IAanslagBiljetChapter>
                    {
                        chapterGlobaleVermeerdering,
                        chapterVoordelenVerbondenAanVoorafbetalingen
                    },
                    ShowBerekeningVermeerdering = biljet.ShowBerekeningVermeerdering
                };
            // Appended last, so the amount due follows the two calculation chapters.
            if (biljet.ShowBerekeningVermeerdering)
                biljetRet.Chapters.Add(chapterVermeerdering);

            return biljetRet;
        }

        /// <summary>
        /// The rate is multiplied by 100 for display: a Tarief of 0.05 is shown as 5.
        /// </summary>
        private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar(Belastbaar belastbaar, string rubriekId)
        {
            return _entryFactories.BasisTariefFactory.Create(belastbaar.Bruto, belastbaar.Tarief*100, belastbaar.Netto, rubriekId);
        }

        /// <summary>
        /// Starts with the tax, then lists each reduction negated so it appears as a subtraction,
        /// and ends with the total row. For example, an Investeringsreserve3399 of 200 shows as
        /// -200.
        /// </summary>
        private IAanslagBiljetSectie CreateGlobaleVermeerdering(VermeerderingOnvoldoendeVoorafbetalingenGlobaal vermeerderingGlobaal)
        {
            var entries = new List<IAanslagBiljetEntry>
            {
                _entryFactories.BasisZonderTariefFactory.Create(vermeerderingGlobaal.Belasting, "Belasting"),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.VerwezenlijkteMeerwaardeOpAandelen3399, 1468, 1468.ToString() ),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.Investeringsreserve3399, 1469, 1469.ToString()),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.VerwezenlijkteMeerwaardeOpAandelen2958, 1474, 1474.ToString()),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.Investeringsreserve2958, 1475, 1475.ToString()),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.ExitheffingVoorVA.Netto, 1864, "ExitheffingVA"),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.NietTerugbetaalbareVoorheffingen,
                    1830, "1830"),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.TerugbetaalbareVoorheffingen,
                    1840, "1840"),
                _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.TerugbetaalbaarBelastingkrediet,
                    1850, "BelastingkredietHuidigTijdperkTerugbetaalbaar")
            };




            var totaal = CreateFromBelastbaar(vermeerderingGlobaal.Totaal, "Vermeerdering");
            // The total's rate is displayed with three decimals.
            totaal.DecimalPlacesTarief = 3;
            entries.Add(totaal);
            // Every row, the total included, is shown even at zero, so the section keeps a fixed
            // set of rows.
            foreach (var entrie in entries)
                entrie.ShowIfZero = true;

            var sectieGlobeVermeerdering = new AanslagBiljetSectie { Entries = entries };

            return sectieGlobeVermeerdering;
        }

        /// <summary>
        /// Makes four rows for Va1 to Va4 with rubriek ids 170 to 173, then a row for the advance
        /// payments total, negated and with an empty label. ShowIfZero is not set here, so zero
        /// rows follow the factory's default.
        /// </summary>
        public IAanslagBiljetSectie CreateVoordelenVerbondenAanVoorafbetalingen(VermeerderingOnvoldoendeVoorafbetalingenVoordelen voordelen)
        {
            IList<IAanslagBiljetEntry> voordelenVerbondenAanVoorafbetalingen = new List<IAanslagBiljetEntry>()
            {
                CreateFromBelastbaar(voordelen.Va1, "170" ),
                CreateFromBelastbaar(voordelen.Va2, "171" ),
                CreateFromBelastbaar(voordelen.Va3, "172" ),
                CreateFromBelastbaar(voordelen.Va4, "173" ),
                _entryFactories.BelastingFactory.Create(-voordelen.TotaalVoorafbetalingen, "", true)
            };

            var sectieVoordelenVerbondenAanVoorafbetalingen = new AanslagBiljetSectie {Entries = voordelenVerbondenAanVoorafbetalingen };
            return sectieVoordelenVerbondenAanVoorafbetalingen;
        }

    }
}
