namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Bepaalt welke headers er op de titels van het
    /// aanslagbiljet sectie (de entry AardBelasting) bovenaan de tabel getoond worden.
    /// </summary>
    public enum AanslagBiljetSectieColumnHeaders
    {
        /// <summary>
        /// None is the first member, so it is the default value of this enum.
        /// </summary>
        None,
        Aangifte,
        Aanslag,
        SamenstellingBelastbaarInkomen
    }
}
