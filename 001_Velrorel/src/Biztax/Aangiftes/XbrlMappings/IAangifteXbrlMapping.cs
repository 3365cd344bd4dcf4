using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// De Xbrl mapping van een aangifte. 
    /// Implementeer deze interface indien je aangifte nodig heeft naar Xbrl.
    /// </summary>
    public interface IAangifteXbrlMapping
    {
        /// <summary>
        /// Writes this aangifte's values into the XbrlAangifte it is given.
        /// </summary>
        void AddTo(XbrlAangifte aangifte);
    }
}
