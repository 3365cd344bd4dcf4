/*
 * Plain mutable IAanslagBiljet: Chapters starts as an empty list so callers can add chapters
 * directly, and BasisBerekeningVoorafbetalingen is a settable number.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Venb.Taxes
{
    public class AanslagBiljetVenb : IAanslagBiljet
    {
        public IList<IAanslagBiljetChapter> Chapters { get; set; }

        public AanslagBiljetVenb()
        {
            Chapters = new List<IAanslagBiljetChapter>();
        }

        public double BasisBerekeningVoorafbetalingen { get; set; }
    }
}
