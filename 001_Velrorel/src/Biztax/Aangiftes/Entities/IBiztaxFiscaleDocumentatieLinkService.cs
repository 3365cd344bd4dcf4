using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Service die in staat is BiztaxFiscaleDocumentatieLinks te openen
    /// </summary>
    public interface IBiztaxFiscaleDocumentatieLinkService
    {
        /// <summary>
        /// Opent de biztax fiscale documentatieLinks conform de vereiste biztax aangiftenummers
        /// </summary>
        /// <param name="aangifte">Het nummer van de aangifte waarvoor je de biztax fiscale documentatieLinks wil openen</param>
        void Open(BiztaxAangifteNummers aangifte);
    }
}
