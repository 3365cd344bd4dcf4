/*
 * Opens a documentation PDF for a declaration in the browser. The address joins a fixed base
 * containing the documentation year, the declaration's base name, a suffix chosen by the current
 * language setting, and ".pdf".
 */
using Velrorel.Core.Domain.Biztax;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public class BiztaxFiscaleDocumentatieLinkService : IBiztaxFiscaleDocumentatieLinkService
    {
        private const int AjrVenbDocumentatie = 2020;

        public void Open (BiztaxAangifteNummers aangifte)
        {
            var linkCommonPart = string.Format("http://support.vendor.example/biztax/{0}/", AjrVenbDocumentatie);
            var baseName =BiztaxAangifteNummer.GetBaseName(aangifte);

            var bijlageRest = GetBijlageRest(Settings.Default.language.Value);
            var pdfExtensionString = ".pdf";
            var completeLink = $@"{linkCommonPart}{baseName}{bijlageRest}{pdfExtensionString}";
            ExternalProgram.StartInBrowser(completeLink);
        }

        private static string GetBijlageRest (Languages language)
        {
            // Dutch selects the Dutch suffix, giving "-toelichting-nl_2020". Every other language
            // falls back to the French one.
            return string.Format(language == Languages.Dutch
                                     ? "-toelichting-nl_{0}"
                                     : "-explications-fr_{0}", AjrVenbDocumentatie);
        }

    }
}
