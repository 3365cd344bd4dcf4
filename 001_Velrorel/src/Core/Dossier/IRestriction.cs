namespace Velrorel.Core.Dossier
{
    /// <summary>
    /// Non-generic version of IRestriction, not type-safe
    /// </summary>
    public interface IRestriction
    {
        bool IsValidChar(char c);

        string ConvertToString(object value);
        /// <summary>
        /// fallbackValue stands in when the string cannot yield a value.
        /// </summary>
        object ConvertFromString(string value, object fallbackValue);
        object Restrict(object value);
        bool Validate(object value);
        string GetErrorMessage(object value);
    }

    /// <summary>
    /// Restriction for <see cref="IRubriek"/> based on Type T
    /// Can be used to restrict input, convert between a rubriek and
    /// a TextBox, etc...
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IRestriction<T> : IRestriction
    {
        /// <summary>
        /// The typed overloads sit beside the object ones, so an implementation has to provide both
        /// sets.
        /// </summary>
        string ConvertToString(T value);
        T ConvertFromString(string value, T fallbackValue);
        T Restrict(T value);
        bool Validate(T value);
        string GetErrorMessage(T value);
    }
}
