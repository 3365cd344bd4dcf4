/*
 * Plain data holder for an assessment sheet: a settable chapter list and a
 * BasisBerekeningVoorafbetalingen amount, with no logic.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
       public class AanslagBiljetBniVen : IAanslagBiljet
        {
            public IList<IAanslagBiljetChapter> Chapters { get; set; }

            public double BasisBerekeningVoorafbetalingen { get; set; }
        }
}
