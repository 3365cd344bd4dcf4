namespace Velrorel.Core.Domain.Localization
{
    #region USING DIRECTIVES

    using System;
    using System.Globalization;

    #endregion USING DIRECTIVES

    /// <summary>
    /// The <see cref="LocaleChangedEventArgs"/> class defines the event which
    /// is raised when the <see cref="CultureInfo"/> used for localization
    /// is changed.
    /// </summary>
    public class LocaleChangedEventArgs : EventArgs
    {
        #region PROPERTIES

        /// <summary>
        /// Gets or sets the new <see cref="ILocale"/>.
        /// </summary>
        public ILocale NewLocale { get; set; }

        #endregion PROPERTIES

        #region CONSTRUCTOR

        /// <summary>
        /// Constructor.
        /// </summary>
        public LocaleChangedEventArgs(ILocale newLocale)
        {
            // Rejects null so handlers can read NewLocale without a check. The public setter can
            // still replace it later.
            if (newLocale == null) throw new ArgumentNullException("newLocale");
            this.NewLocale = newLocale;
        }

        #endregion CONSTRUCTOR
    }
}
