/*
 * Result object for the increase for insufficient advance payments. It can be read both as an
 * IAanslagBiljetVermeerdering and as a plain IAanslagBiljet with chapters.
 * AanslagBiljetVermeerderingBuilderBniVen2019 fills only Chapters and ShowBerekeningVermeerdering
 * on the instance it returns; the other properties are plain settable slots.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetVermeerdering : IAanslagBiljetVermeerdering, IAanslagBiljet
        {

            /// <summary>
            /// There are two distinct GlobalVermeerdering properties, each with its own storage.
            /// Code holding an IAanslagBiljetVermeerdering reference reaches the explicit
            /// section-typed one below, while a class-typed reference reaches this entry-typed one.
            /// </summary>
            public IAanslagBiljetEntryBasisTarief GlobalVermeerdering { get; set; }
            IAanslagBiljetSectie IAanslagBiljetVermeerdering.GlobalVermeerdering { get; set; }

            public IAanslagBiljetEntry TotaalVoorafbetalingen { get; set; }

            public IAanslagBiljetSectie GlobaleVermeerdering { get; set; }

            public IAanslagBiljetSectie Voorafbetalingen { get; set; }

            public IAanslagBiljetSectie Vermeerdering { get; set; }
            

            public IList<IAanslagBiljetSectie> Secties { get; set; }
            public IAanslagBiljetEntryMetPredicateAndAbs Belasting { get; set; }
            public bool ShowSubtotaal { get; set; }

            public bool ShowBerekeningVermeerdering { get; set; }
            public double VermeerderingIsLagerDan { get; set; }
            public double VermeerderingIsLagerDanPct { get; set; }
            public bool ShowVermeerderingIsLagerDanPct { get; set; }
            public bool ShowVermeerderingIsLagerDan { get; set; }

            /// <summary>
            /// Takes a snapshot of the three sections in this order. Assign them first, since later
            /// assignments do not update the list.
            /// </summary>
            internal void UpdateSecties()
            {
                Secties = new List<IAanslagBiljetSectie>()
                {
                    GlobaleVermeerdering,
                    Voorafbetalingen,
                    Vermeerdering
                };
            }

            public IList<IAanslagBiljetChapter> Chapters { get; set; }

            public double BasisBerekeningVoorafbetalingen { get; set; }
        }
}
