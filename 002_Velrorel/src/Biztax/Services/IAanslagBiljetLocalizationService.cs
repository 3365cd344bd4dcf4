using System.Globalization;

namespace Velrorel.Biztax.Services
{
    /// <summary>
    /// Texts of the assessment notice (aanslagbiljet) screens, in the culture set last.
    /// </summary>
    public interface IAanslagBiljetLocalizationService
    {
        /// <summary>
        /// A text id that is a number gives the text of that rubriek; any other id is a resource key.
        /// </summary>
        string GetText(string id);

        void SetDefaultCulture(CultureInfo culture);
    }
}
