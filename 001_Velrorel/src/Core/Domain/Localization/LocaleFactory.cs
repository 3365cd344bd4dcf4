namespace Velrorel.Core.Domain.Localization
{
    #region USING DIRECTIVES


    #endregion USING DIRECTIVES

    /// <summary>
    /// Each call returns a new Locale with Name left unset.
    /// </summary>
    public class LocaleFactory : IFactory<ILocale>
    {
        #region IlocaleFactory IMPLEMENTATION

        /// <summary>
        /// Creates an instance of an object of the specified type.
        /// </summary>
        /// <returns>An instance of the new object.</returns>
        public ILocale Create()
        {
            return new Locale();
        }

        #endregion IlocaleFactory IMPLEMENTATION
    }
}
