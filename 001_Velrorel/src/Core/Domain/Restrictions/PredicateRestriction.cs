/*
 * Wraps another restriction and adds one extra rule, given as a predicate with its own error
 * message. Character checks, conversions and restricting are passed straight to the wrapped
 * restriction; only validation and error messages combine the two.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    using Dossier;

    using System;

    using Velrorel.Core.Translations;

    public class PredicateRestriction<T> : IRestriction<T>
        where T : IComparable<T>
    {
        #region FIELDS

        private readonly IRestriction<T> _wrappedRestriction;
        private readonly Predicate<T> _predicate;
        private readonly string _errorMessage;

        #endregion

        #region CONSTRUCTORS

        public PredicateRestriction(IRestriction<T> wrappedRestriction, Predicate<T> predicate, string errorMessage)
        {
            _wrappedRestriction = wrappedRestriction;
            _predicate = predicate;
            _errorMessage = errorMessage;
        }

        #endregion

        #region IRESTRICTION INTERFACE

        #region NON-GENERICS INTERFACE

        public bool IsValidChar(char c)
        {
            return _wrappedRestriction.IsValidChar(c);
        }

        public string ConvertToString(object value)
        {
            return _wrappedRestriction.ConvertToString(value);
        }

        public object ConvertFromString(string value, object fallbackValue)
        {
            return _wrappedRestriction.ConvertFromString(value, fallbackValue);
        }

        public object Restrict(object value)
        {
            return _wrappedRestriction.Restrict(value);
        }

        /// <summary>
        /// The object overloads of Validate and GetErrorMessage cast to T and go through this
        /// class's generic versions, so the predicate applies to untyped callers as well. Casting a
        /// value of another type throws.
        /// </summary>
        public bool Validate(object value)
        {
            return Validate((T) value);
        }

        public string GetErrorMessage(object value)
        {
            return GetErrorMessage((T) value);
        }

        #endregion

        #region GENERICS INTERFACE

        public string ConvertToString(T value)
        {
            return _wrappedRestriction.ConvertToString(value);
        }

        public T ConvertFromString(string value, T fallbackValue)
        {
            return _wrappedRestriction.ConvertFromString(value, fallbackValue);
        }

        public T Restrict(T value)
        {
            return _wrappedRestriction.Restrict(value);
        }

        public bool Validate(T value)
        {
            // The predicate runs only when the wrapped restriction accepts the value.
            return _wrappedRestriction.Validate(value) && _predicate(value);
        }

        public string GetErrorMessage(T value)
        {
            // The wrapped restriction's message wins. The predicate's message appears only when
            // the wrapped one is null or empty, and an empty string means the value is valid.
            var result = _wrappedRestriction.GetErrorMessage(value);
            if (string.IsNullOrEmpty(result))
            {
                result = _predicate(value) ? string.Empty : _errorMessage;
            }
            return result;
        }

        #endregion

        #endregion
    }
}
