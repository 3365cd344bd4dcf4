/*
 * Assembles a vermeerdering assessment for display from an already computed Aanslagbiljet. Build
 * reads three parts of that assessment: the global increase becomes one section, the four
 * prepayment amounts and their total become another, and TeBetalenVermeerdering becomes a result
 * section. Every entry comes from the shared factories in
 * AanslagBiljetVermeerderingEntryFactories. The result holds two chapters, or three when the
 * calculation is to be shown.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Rpb.Taxes.Aanslag;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetVermeerderingBuilder2019
    {
        /// <summary>
        /// The outer builder passes the same instance to every 2019 builder it creates.
        /// </summary>
        private readonly AanslagBiljetVermeerderingEntryFactories _entryFactories;

        public AanslagBiljetVermeerderingBuilder2019(AanslagBiljetVermeerderingEntryFactories entryFactories)
        {
            _entryFactories = entryFactories;
        }

        public IAanslagBiljetVermeerdering Build(AangifteRpb aangifte, Aanslagbiljet aanslag)
        {
            // The calculation flag starts from HasVermeerderingOnvoldoendeVoorafbetalingen and can
            // only be switched off further down.
            IAanslagBiljetVermeerdering vermeerdering = new AanslagBiljetVermeerdering
                                                        {
                                                            ShowBerekeningVermeerdering =
                                                                aanslag.HasVermeerderingOnvoldoendeVoorafbetalingen,
                                                        };
            var globaleVermeerdering = CreateGlobaleVermeerdering(aanslag.VermeerderingOnvoldoendeVaGlobaal);
            var voorafbetalingen =
                CreateVoordelenVerbondenAanVoorafbetalingen(aanslag.VermeerderingOnvoldoendeVaVoordelen);

            vermeerdering.TotaalVoorafbetalingen =
                _entryFactories.BelastingFactory.Create(aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen, -1, false);
            // Any nonzero total, positive or negative, shows the subtotal; the test is an exact
            // double comparison.
            vermeerdering.ShowSubtotaal = aanslag.VermeerderingOnvoldoendeVaVoordelen.TotaalVoorafbetalingen != 0;

            // A negative amount hides the calculation even when the assessment reports an
            // increase: -50 sets the flag false, while 0 leaves it as computed.
            if (aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering < 0)
                vermeerdering.ShowBerekeningVermeerdering = false;

            var result = _entryFactories.PredicateAndAbsFactory.Create(
                aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering,
                "Vermeerdering", true);
            // ShowIfZero keeps the result line even when the amount is 0.
            result.ShowIfZero = true;
            result.IsLeftAlign = false;

            // An empty description entry precedes the result in the section; ShowIfZero keeps it
            // even though it carries no text.
            var description = _entryFactories.DescriptionFactory.Create(string.Empty);
            description.ShowIfZero = true;

            List<IAanslagBiljetEntry> vermeerderingEntries = new List<IAanslagBiljetEntry>();
            vermeerderingEntries.Add(description);
            vermeerderingEntries.Add(result);

            var vermeerderingSectie = new AanslagBiljetSectie
                                      {
                                          Entries = vermeerderingEntries
                                      };
            
            vermeerdering.GlobalVermeerdering = globaleVermeerdering;
            vermeerdering.Voorafbetalingen = voorafbetalingen;
            vermeerdering.TotaalVoorafbetalingen = _entryFactories.PredicateAndAbsFactory.Create(
                aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, "Vermeerdering", true);
            // Only this chapter sets ColumnHeaders; the other two keep whatever default
            // AanslagBiljetChapter has.
            var globaleVermeerderingChapter = new AanslagBiljetChapter 
                                           { 
                                               Description = "GlobaleVermeerdering",
                                               ColumnHeaders = AanslagBiljetSectieColumnHeaders.Aanslag,
                                               Secties = new List<IAanslagBiljetSectie> { globaleVermeerdering },
                                           };
            var voorafbetalingenChapter = new AanslagBiljetChapter 
                                           { 
                                               Description = "VoordelenVerbondenAanVoorafbetalingen",
                                               Secties = new List<IAanslagBiljetSectie> { voorafbetalingen },
                                           };
            var vermeerderingChapter = new AanslagBiljetChapter 
                                           { 
                                               Secties = new List<IAanslagBiljetSectie> { vermeerderingSectie },
                                           };
            // A new object is returned; of the working vermeerdering built above, only
            // ShowBerekeningVermeerdering is copied, so callers get Chapters and that flag.
            var returnValue = new AanslagBiljetVermeerdering
            {
                Chapters = new List<IAanslagBiljetChapter>
                {
                    globaleVermeerderingChapter,
                    voorafbetalingenChapter,
                },
                ShowBerekeningVermeerdering = vermeerdering.ShowBerekeningVermeerdering
            };
            // The result chapter is appended third, and only when the flag survived the
            // negative-amount check.
            if (vermeerdering.ShowBerekeningVermeerdering)
                returnValue.Chapters.Add(vermeerderingChapter);

            return returnValue;
        }


        /// <summary>
        /// Tarief is multiplied by 100 before it is passed, so a Tarief of 0.09 goes in as 9
        /// between the Bruto and Netto amounts.
        /// </summary>
        private IAanslagBiljetEntryBasisTarief CreateFromBelastbaar(Belastbaar belastbaar, string rubriekId)
        {
            return _entryFactories.BasisTariefFactory.Create(belastbaar.Bruto, belastbaar.Tarief * 100, belastbaar.Netto, rubriekId);
        }

        /// <summary>
        /// The section holds two entries: BelastbaarGewoonStelsel without a rate, labelled
        /// Belasting, then Totaal with its rate shown to three decimals.
        /// </summary>
        private IAanslagBiljetSectie CreateGlobaleVermeerdering(VermeerderingOnvoldoendeVoorafbetalingenGlobaal vermeerderingGlobaal)
        {
            List<IAanslagBiljetEntry> entries = new List<IAanslagBiljetEntry>
                                          {
                                              _entryFactories.BasisZonderTariefFactory.Create(
                                              vermeerderingGlobaal.BelastbaarGewoonStelsel, "Belasting"),
                                          };

            var basisTarief = CreateFromBelastbaar(vermeerderingGlobaal.Totaal, "Vermeerdering");
            basisTarief.DecimalPlacesTarief = 3;

            entries.Add(basisTarief);

            // Runs after both entries are added so that both stay visible at zero; the prepayment
            // section does not do this.
            foreach (var entry in entries)
                entry.ShowIfZero = true;

            var sectie = new AanslagBiljetSectie()
                         {
                             Entries = entries,
                         };

            return sectie;
        }

        /// <summary>
        /// Entries keep the order Va1 to Va4 with rubriek ids 170 to 173, followed by the negated
        /// total: a TotaalVoorafbetalingen of 1200 appears as -1200.
        /// </summary>
        public IAanslagBiljetSectie CreateVoordelenVerbondenAanVoorafbetalingen(
            VermeerderingOnvoldoendeVoorafbetalingenVoordelen voordelen)
        {
            IList<IAanslagBiljetEntry> entries = new List<IAanslagBiljetEntry>
                                                 {
                                                     CreateFromBelastbaar(voordelen.Va1, "170"),
                                                     CreateFromBelastbaar(voordelen.Va2, "171"),
                                                     CreateFromBelastbaar(voordelen.Va3, "172"),
                                                     CreateFromBelastbaar(voordelen.Va4, "173"),
                                                 };
            entries.Add(_entryFactories.BelastingFactory.Create(-voordelen.TotaalVoorafbetalingen, "", true));
            return new AanslagBiljetSectie()
                   {
                       Entries = entries
                   };

        }
    }
}
