/*
 * Stores a PrintLanguage, returns its print CultureInfo, and offers separate calls to set the
 * print culture or the UI culture.
 */
using System.Globalization;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {
    public interface IPrintoutLocalizationService {
        void SetPrintLanguage(PrintLanguage language);

        CultureInfo GetPrintCulture();
        void SetPrintCulture();
        void SetUiCulture();
    }
}
