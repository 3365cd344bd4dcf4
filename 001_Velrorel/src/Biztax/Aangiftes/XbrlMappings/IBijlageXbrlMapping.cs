using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// De Xbrl mapping van een bijlage. Implementeer deze interface indien je bijlage nodig heeft naar Xbrl.
    /// </summary>
    public interface IBijlageXbrlMapping
    {
        /// <summary>
        /// Writes this bijlage's values into the XbrlBijlage it is given.
        /// </summary>
        void AddTo(XbrlBijlage bijlage);
    }
}
