using System.Globalization;

namespace Velrorel.Biztax.Entities
{
    /// <summary>
    /// An interface defining a text provider
    /// </summary>
    public interface ITextProvider
    {
        /// <summary>
        /// A method to set the default culture
        /// </summary>
        /// <param name="culture">The culture info to set as default</param>
        void SetDefaultCulture(CultureInfo culture);

        /// <summary>
        /// A method to receive the text for a given identifier in the current default culture
        /// </summary>
        /// <param name="id">The identifier for which you want the text</param>
        /// <returns>The text for given <paramref name="id" /></returns>
        string GetText(string id);

        /// <summary>
        /// A method to receive the conventional string representation of a rubriek number which is part of an aangifte
        /// </summary>
        /// <param name="rubriekNr">The rubriekNr as int you want the conventional textual representation of.</param>
        /// <returns>The conventional string representation of a rubriek number as part of an aangifte</returns>
        string FormatRubriekNr(int rubriekNr);
    }
}
