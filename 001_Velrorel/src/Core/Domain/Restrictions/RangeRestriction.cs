/*
 * Restriction that bounds a value between Min and Max, both inclusive by default, and handles
 * typing, formatting and parsing for int and double only. For other types those three methods
 * throw NotImplementedException, while Validate works for any comparable T.
 */
using System;
using System.Globalization;

namespace Velrorel.Core.Domain.Restrictions
{
    public class RangeRestriction<T> : RestrictionBase<T>
        where T : IComparable<T>
    {
        public T Min { get; set; }

        public T Max { get; set; }

        public bool MinInclusive { get; set; }

        public bool MaxInclusive { get; set; }

        public RangeRestriction(T min, T max)
        {
            Min = min;
            Max = max;
            MinInclusive = true;
            MaxInclusive = true;
        }

        #region BASE RESTRICTION IMPLEMENTATION

        public override bool IsValidChar(char c)
        {
            if (typeof(T) == typeof(int) || typeof(T) == typeof(double))
            {
                if (typeof(T) == typeof(double) && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(c) >= 0)
                {
                    return true;
                }

                // A minus sign is allowed only when Min is negative. For a double, the current
                // culture's decimal separator has already been accepted above.
                if (Convert.ToDouble(Min) < 0)
                {
                    return char.IsDigit(c) || c == '-';
                }
               
                return char.IsDigit(c);
            }

            throw new NotImplementedException();
        }

        public override string ConvertToString(T value)
        {
            if (typeof(T) == typeof(int))
            {
                // Ints are formatted with group separators, so 1234567 shows as 1,234,567 in a
                // culture that uses commas. Doubles below get the same grouping plus two decimals.
                return string.Format("{0:#,#,#,0}", (int) (object) value);
            }

            if (typeof(T) == typeof(double))
            {
                return string.Format("{0:#,#,#,0.00}", (double) (object) value);
            }

            throw new NotImplementedException();
        }

        public override T ConvertFromString(string value, T fallbackValue)
        {
            if (typeof(T) == typeof(int))
            {
                int result;
                if (int.TryParse(value, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out result))
                {
                    // When the range allows no positive values, a positive entry is negated; for
                    // example, with Max 0, typing 500 yields -500.
                    if ((int) (object) Max <= 0 && result > 0)
                    {
                        result = -result;
                    }
                    return (T) (object) result;
                }
                return fallbackValue;
            }

            if (typeof(T) == typeof(double))
            {
                // The percent sign is removed so that text produced by the percentage restrictions
                // parses back. The parse uses the current culture.
                value = value.Replace("%", "");
                double result;
                if (double.TryParse(value, out result))
                {
                    if ((double) (object) Max <= 0 && result > 0)
                    {
                        result = -result;
                    }
                    return (T) (object) result;
                }
                return fallbackValue;
            }

            throw new NotImplementedException();
        }

        public override bool Validate(T value)
        {
            // With MinInclusive false, a value equal to Min fails; the same holds for Max when
            // MaxInclusive is false.
            if (!(MinInclusive ? Min.CompareTo(value) <= 0 : Min.CompareTo(value) < 0))
            {
                return false;
            }

            if (!(MaxInclusive ? value.CompareTo(Max) <= 0 : value.CompareTo(Max) < 0))
            {
                return false;
            }

            return true;
        }

        #endregion BASE RESTRICTION IMPLEMENTATION
    }
}
