using System.Collections.Generic;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Assessment layout made of ordered chapters, each split into sections and entries, plus the
    /// prepayment amount that the calculation takes into account.
    /// </summary>
    public interface IAanslagBiljet
    {
        /// <summary>
        /// Het aanslagbiljet bestaat uit meerdere delen
        /// (bv bij vennootschapsbelasting (aanslagbiljet ven)
        /// bestaat het uit 2 delen:
        /// Het eerste deel is de berekening van de belasting op het inkomen
        /// het tweede deel is de berekening van de termijnbetalingen
        /// </summary>
        IList<IAanslagBiljetChapter> Chapters { get; set; }   
            
        /// <summary>
        /// Bevat de voorafbetalingen die mee in de berekening
        /// getrokken worden.
        /// </summary>
        double BasisBerekeningVoorafbetalingen { get; set; }
    }
}
