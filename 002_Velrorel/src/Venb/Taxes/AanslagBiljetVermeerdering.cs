/*
 * Holds the sections, entries and display flags for the increase part of an assessment notice as
 * settable properties. It computes nothing itself. `UpdateSecties` gathers three of its sections
 * into an ordered list.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Venb.Taxes
{
    public class AanslagBiljetVermeerdering : IAanslagBiljetVermeerdering
    {
        public IAanslagBiljetEntryBasisTarief GlobalVermeerdering { get; set; }
        /// <summary>
        /// Explicit interface implementation with its own backing storage. A value set through
        /// `IAanslagBiljetVermeerdering` is not visible through the public `GlobalVermeerdering`,
        /// and the reverse also holds.
        /// </summary>
        IAanslagBiljetSectie IAanslagBiljetVermeerdering.GlobalVermeerdering { get; set; }
        public IAanslagBiljetEntry TotaalVoorafbetalingen { get; set; }
        public IAanslagBiljetSectie GlobaleVermeerdering { get; set; }
        public IAanslagBiljetSectie Voorafbetalingen { get; set; }
        public IAanslagBiljetSectie Vermeerdering { get; set; }
        public IList<IAanslagBiljetSectie> Secties { get; set; }
        public IList<IAanslagBiljetChapter> Chapters { get; set; }
        public double BasisBerekeningVoorafbetalingen { get; set; }
        public IAanslagBiljetEntryMetPredicateAndAbs Belasting { get; set; }

        #region bind

        public bool ShowSubtotaal { get; set; }
        public bool ShowBerekeningVermeerdering { get; set; }

        public double VermeerderingIsLagerDan { get; set; }
        public double VermeerderingIsLagerDanPct { get; set; }
        public bool ShowVermeerderingIsLagerDanPct { get; set; }
        public bool ShowVermeerderingIsLagerDan { get; set; }
        #endregion

        /// <summary>
        /// Replaces `Secties` with the current references in a fixed order: global, advance
        /// payments, increase. Call it after those three are assigned. Later reassignments are not
        /// reflected until it runs again, and unset sections end up in the list as null entries.
        /// </summary>
        internal void UpdateSecties()
        {
            Secties = new List<IAanslagBiljetSectie>
            {
                GlobaleVermeerdering,
                Voorafbetalingen,
                Vermeerdering
            };
        }
    }
}
