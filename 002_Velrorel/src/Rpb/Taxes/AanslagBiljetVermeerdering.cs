/*
 * Mutable data holder implementing both IAanslagBiljetVermeerdering and IAanslagBiljet; its only
 * logic is UpdateSecties.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetVermeerdering : IAanslagBiljetVermeerdering, IAanslagBiljet
    {
        public IAanslagBiljetEntryBasisTarief GlobalVermeerdering { get; set; }

        /// <summary>
        /// Explicit interface implementation with its own storage: code holding an
        /// IAanslagBiljetVermeerdering reference reads and writes this section, not the public
        /// GlobalVermeerdering above, so the two never share a value.
        /// </summary>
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
        /// Rebuilds Secties from the current GlobaleVermeerdering and Voorafbetalingen, in that
        /// order, so it must run after both are set; Vermeerdering is not included and null
        /// sections are added as they are.
        /// </summary>
        internal void UpdateSecties()
        {
            Secties =  new List<IAanslagBiljetSectie>()
            {
                GlobaleVermeerdering,
                Voorafbetalingen,
            };
        }

        public IList<IAanslagBiljetChapter> Chapters { get; set; }
        public double BasisBerekeningVoorafbetalingen { get; set; }
    }
}
