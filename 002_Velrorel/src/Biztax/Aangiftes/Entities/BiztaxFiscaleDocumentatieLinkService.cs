/*
 * Opens the explanatory PDF for a declaration in the browser. It builds the address from a fixed
 * base containing the documentation year, the declaration's base name and a suffix that depends on
 * the language.
 */
using Velrorel.Core.Domain.Biztax;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public class BiztaxFiscaleDocumentatieLinkService : IBiztaxFiscaleDocumentatieLinkService
    {
        /// <summary>
        /// The same year constant appears in both the base path and the file suffix.
        /// </summary>
        const int AjrVenbDocumentatie = 2020;

		public void Open(BiztaxAangifteNummers aangifte)
        {
            var bijlageBase = $"http://support.taxdocs.example/biztax/{AjrVenbDocumentatie}/";
            var bijlageNaam = BiztaxAangifteNummer.GetBaseName(aangifte);
            var bijlageRest = GetBijlageRest(Settings.Default.language.Value);

            var naam = $"{bijlageBase}{bijlageNaam}{bijlageRest}.pdf";
            ExternalProgram.StartInBrowser(naam);
        }

        private static string GetBijlageRest(Languages language)
        {
            // Dutch selects the "-toelichting-nl_" suffix, and every other language selects
            // "-explications-fr_"; either is followed by the documentation year.
            return string.Format(language == Languages.Dutch ? "-toelichting-nl_{0}" : "-explications-fr_{0}",
                AjrVenbDocumentatie);
        }
    }
}
