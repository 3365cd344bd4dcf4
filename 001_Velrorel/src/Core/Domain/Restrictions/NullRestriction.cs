/*
 * Restriction that accepts every character and every value, and converts DateTime values to and
 * from text using the current culture.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    using System;
    using System.Globalization;

    public class NullRestriction<T> : RestrictionBase<T>
        where T : IComparable<T>
    {
        public override bool IsValidChar(char c)
        {
            return true;
        }

        public override string ConvertToString(T value)
        {
            if (typeof(T) == typeof(DateTime))
            {
                // Dates print as day/month/year, with the date separator taken from the current
                // culture.
                return ((DateTime) (object) value).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
            }
            return value.ToString();
        }

        public override T ConvertFromString(string value, T fallbackValue)
        {
            if (typeof(T) == typeof(DateTime))
            {
                DateTime result;
                if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                {
                    return (T) (object) result;
                }
                return fallbackValue;
            }
            // Parsing is implemented only for DateTime: any other T throws
            // NotImplementedException, and a failed date parse returns fallbackValue.
            throw new NotImplementedException();
        }

        public override bool Validate(T value)
        {
            return true;
        }
    }
}
