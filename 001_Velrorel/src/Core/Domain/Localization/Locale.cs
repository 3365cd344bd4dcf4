namespace Velrorel.Core.Domain.Localization
{
    #region USING DIRECTIVES


    #endregion USING DIRECTIVES

    /// <summary>
    /// The <see cref="Locale"/> class represents a country/culture locale,
    /// i.e. a combination of language, currency, date and time formats,
    /// etc.
    /// </summary>
    public class Locale : ILocale
    {
        #region ILOCALE IMPLEMENTATION

        /// <summary>
        /// Gets or sets the name of the locale, e.g. "en-US".
        /// </summary>
        public string Name { get; set; }

        #endregion ILOCALE IMPLEMENTATION
    }
}
