/*
 * Turns the assessment figures for insufficient advance payments into the chapters of a tax bill.
 * Build makes two sections, one for the global increase and one for the advance-payment
 * advantages, and wraps each in its own chapter. It appends a third chapter with the amount due
 * only when the calculation is to be shown. Every entry comes from the factory bundle given to the
 * constructor. CreateFromBelastbaar turns rate-bearing amounts into base-rate entries for both
 * sections.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.Taxes
{
    public class AanslagBiljetVermeerderingBuilderVenb2019
    {
        private readonly AanslagBiljetVermeerderingEntryFactories _entryFactories;

        public AanslagBiljetVermeerderingBuilderVenb2019(AanslagBiljetVermeerderingEntryFactories entryFactories)
        {
            _entryFactories = entryFactories;
        }

        public IAanslagBiljetVermeerdering Build(AangifteVenb aangifteVenb, Aanslagbiljet aanslag)
        {
            // The display flag starts true only when the assessment reports an increase for
            // insufficient advance payments; the check on the amount due below can still clear it.
            var result = new AanslagBiljetVermeerdering { ShowBerekeningVermeerdering = aanslag.HasVermeerderingOnvoldoendeVoorafbetalingen };

            var globaleVermeerdering = CreateGlobaleVermeerdering(aanslag.VermeerderingOnvoldoendeVaGlobaal);
            var voordelenVerbondenAanVoorafbetalingen = CreateVoordelenVerbondenAanVoorafbetalingen(aanslag.VermeerderingOnvoldoendeVaVoordelen);
            result.TotaalVoorafbetalingen = _entryFactories.BelastingFactory.Create(aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen, -1, false);
            // The subtotal is flagged only when total advance payments differ from zero, so a
            // total of 0 gives false.
            result.ShowSubtotaal = aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen != 0;

            // A negative amount due hides the calculation even when the assessment reports an
            // increase. For example, TeBetalenVermeerdering = -50 sets the flag to false, so the
            // returned bill gets only the first two chapters.
            if (aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering < 0)
                result.ShowBerekeningVermeerdering = false;

            var totaalVermeerdering =
                   _entryFactories.PredicateAndAbsFactory.Create(aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, "Vermeerdering", true);
            // The total line is marked to show even when it is zero, and it is not left-aligned.
            totaalVermeerdering.ShowIfZero = true;
            totaalVermeerdering.IsLeftAlign = false;

            // The spacer is an entry with an empty description, marked to show at zero so that it
            // keeps its place in the totals section.
            var spacerEntry = _entryFactories.DescriptionFactory.Create(string.Empty);
            spacerEntry.ShowIfZero = true;

            // The order here is the order of the rows: spacer first, then the amount due.
            var totaalVoorafbetalingenSectieEntries = new List<IAanslagBiljetEntry> { spacerEntry, totaalVermeerdering };
            var totaalVoorafbetalingenSectie = new AanslagBiljetSectie { Entries = totaalVoorafbetalingenSectieEntries };

            ((IAanslagBiljetVermeerdering)result).GlobalVermeerdering = globaleVermeerdering;
            result.Voorafbetalingen = voordelenVerbondenAanVoorafbetalingen;
            result.TotaalVoorafbetalingen = _entryFactories.PredicateAndAbsFactory.Create(aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, "Vermeerdering", true);

            var globaleVermeerderingChapter = new AanslagBiljetChapter
                                                  {
                                                      Description = "GlobaleVermeerdering",
                                                      ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
                                                      Secties = new List<IAanslagBiljetSectie> { globaleVermeerdering }
                                                  };
            var voordelenVerbondenAanVoorafbetalingenChapter = new AanslagBiljetChapter
                                                                   {
                                                                       Description = "VoordelenVerbondenAanVoorafbetalingen",
                                                                       Secties = new List<IAanslagBiljetSectie> { voordelenVerbondenAanVoorafbetalingen }
                                                                   };
            var totaalVoorafbetalingenChapter = new AanslagBiljetChapter
                                                    {
                                                        Secties = new List<IAanslagBiljetSectie> { totaalVoorafbetalingenSectie }
                                                    };
            // The returned object holds the global chapter and then the advantages chapter, and
            // copies the final display flag from result.
            var ret = new AanslagBiljetVermeerdering { Chapters = new List<IAanslagBiljetChapter> { globaleVermeerderingChapter, voordelenVerbondenAanVoorafbetalingenChapter }, ShowBerekeningVermeerdering = result.ShowBerekeningVermeerdering };

            // The totals chapter goes last, and only when the flag survived both the initial
            // assessment check and the negative-amount check.
            if (result.ShowBerekeningVermeerdering)
                ret.Chapters.Add(totaalVoorafbetalingenChapter);
            return ret;
        }

        /// <summary>
        /// Builds a base-rate entry from Bruto, Netto and the rate scaled by 100, so a Tarief of
        /// 0.25 is passed as 25. Both sections use this helper, each with its own rubriek id.
        /// </summary>
        private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar(Belastbaar belastbaar, string rubriekId)
        {
            return
                _entryFactories.BasisTariefFactory.Create(belastbaar.Bruto, belastbaar.Tarief * 100d, belastbaar.Netto, rubriekId);
        }

        /// <summary>
        /// Lists the tax first, then each deduction negated so that it enters as a subtraction,
        /// each paired with a numeric code and a rubriek id. The total base-rate entry comes last.
        /// Every entry is forced to show even at zero, so the section always has the same rows.
        /// </summary>
        private IAanslagBiljetSectie CreateGlobaleVermeerdering(VermeerderingOnvoldoendeVoorafbetalingenGlobaal vermeerderingGlobaal)
        {
            var entries = new List<IAanslagBiljetEntry>
                               {
                                   _entryFactories.BasisZonderTariefFactory.Create(vermeerderingGlobaal.Belasting, "Belasting"),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.ExitheffingVoorVA.Netto, 1864, "ExitheffingVA"),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.VerwezenlijkteMeerwaardeOpAandelen3399, 1468, 1468.ToString()),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.Investeringsreserve3399, 1469, 1469.ToString()),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.VerwezenlijkteMeerwaardeOpAandelen2958, 1474, 1474.ToString()),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.Investeringsreserve2958, 1475, 1475.ToString()),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.NietTerugbetaalbareVoorheffingen, 1830, "1830"),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.BuitenlandsBelastingkrediet, 1834, "1834"),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.TerugbetaalbareVoorheffingen, 1840, "1840"),
                                   _entryFactories.BasisZonderTariefFactory.Create(-vermeerderingGlobaal.TerugbetaalbaarBelastingkrediet, 1850, "BelastingkredietHuidigTijdperkTerugbetaalbaar"),
                               };
            var totaalEntry = CreateFromBelastbaar(vermeerderingGlobaal.Totaal, "Vermeerdering");
            // The total entry carries three decimal places for its rate, unlike the entries built
            // for the advantages section.
            totaalEntry.DecimalPlacesTarief = 3;
            entries.Add(totaalEntry);
            foreach (var entry in entries)
                entry.ShowIfZero = true;
            return new AanslagBiljetSectie { Entries = entries };
        }

        /// <summary>
        /// Creates one base-rate entry per advance payment, Va1 to Va4, with rubriek ids 170 to
        /// 173, then the negated total of advance payments as the last row. Unlike the global
        /// section, these entries keep the factory default for ShowIfZero.
        /// </summary>
        public IAanslagBiljetSectie CreateVoordelenVerbondenAanVoorafbetalingen(VermeerderingOnvoldoendeVoorafbetalingenVoordelen voordelen)
        {
            var entries = (IList<IAanslagBiljetEntry>)new List<IAanslagBiljetEntry>
                         {
                             CreateFromBelastbaar(voordelen.Va1, "170"),
                             CreateFromBelastbaar(voordelen.Va2, "171"),
                             CreateFromBelastbaar(voordelen.Va3, "172"),
                             CreateFromBelastbaar(voordelen.Va4, "173")
                         };
            // The total is negated so that it stands as a deduction after the four advantage rows;
            // it is passed with an empty rubriek id.
            entries.Add(_entryFactories.BelastingFactory.Create(-voordelen.TotaalVoorafbetalingen, string.Empty, true));

            return new AanslagBiljetSectie { Entries = entries };
        }
    }
}
