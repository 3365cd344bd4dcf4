namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// nodig voor renderen van right align maar zonder tarief. Zet je bij
    /// aanslagbiljet ven plaats met Belastingskrediet in het eerste kader
    /// omkaderd.
    /// </summary>
    public interface IAanslagBiljetEntryBasisZonderTarief : IAanslagBiljetEntry
    {
        /// <summary>
        /// Same Basis name as on the rate entry, but the two interfaces are not related by
        /// inheritance.
        /// </summary>
        double Basis { get; set; }
    }
}
