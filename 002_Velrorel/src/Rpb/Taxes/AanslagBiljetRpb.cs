/*
 * Settable data holder implementing IAanslagBiljet, carrying a Chapters list and the
 * BasisBerekeningVoorafbetalingen value, with no behaviour.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetRpb : IAanslagBiljet
    {
        public IList<IAanslagBiljetChapter> Chapters { get; set; }
        public double BasisBerekeningVoorafbetalingen { get; set; }
    }
}
