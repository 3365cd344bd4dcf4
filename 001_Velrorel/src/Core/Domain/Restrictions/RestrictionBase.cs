/*
 * Base for typed restrictions. The object-typed members of IRestriction cast their argument to T
 * and call the virtual generic members. By default these accept every character and value, leave
 * values unchanged, and throw NotImplementedException for text conversion.
 */
using System;

using Velrorel.Core.Dossier;
using Velrorel.Core.Translations;

namespace Velrorel.Core.Domain.Restrictions
{
    public abstract class RestrictionBase<T> : IRestriction<T>
        where T : IComparable<T>
    {
        #region NON-GENERICS INTERFACE

        public string ConvertToString(object value)
        {
            // A value that is not a T throws InvalidCastException here.
            return this.ConvertToString((T) value);
        }

        public object ConvertFromString(string value, object fallbackValue)
        {
            return this.ConvertFromString(value, (T) fallbackValue);
        }

        public bool Validate(object value)
        {
            return this.Validate((T) value);
        }

        public string GetErrorMessage(object value)
        {
            return this.GetErrorMessage((T) value);
        }

        public object Restrict(object value)
        {
            return this.Restrict((T) value);
        }

        #endregion

        #region GENERICS INTERFACE

        public virtual bool IsValidChar(char c)
        {
            return true;
        }

        public virtual string ConvertToString(T value)
        {
            throw new NotImplementedException();
        }

        public virtual T ConvertFromString(string value, T fallbackValue)
        {
            throw new NotImplementedException();
        }

        public virtual T Restrict(T value)
        {
            return value;
        }

        public virtual bool Validate(T value)
        {
            return true;
        }

        public virtual string GetErrorMessage(T value)
        {
            // A derived class that overrides only Validate still gets a matching message: empty
            // when the value is valid, otherwise the generic rubriek error text.
            return Validate(value) ? string.Empty : Messages.RubriekFoutief;
        }

        #endregion
    }
}
