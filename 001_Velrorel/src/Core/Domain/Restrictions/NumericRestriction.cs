/*
 * Range restriction for numbers that also limits total and fractional digits, rounds doubles to
 * the allowed number of fraction digits, and accepts a comma while typing when fractions are
 * allowed.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    using System;
    using Velrorel.Core.Translations;

    public class NumericRestriction<T> : RangeRestriction<T>
        where T : IComparable<T>
    {
        #region PROPERTIES

        public int TotalDigits { get; private set; }

        public int FractionDigits { get; private set; }

        #endregion

        #region CONSTRUCTORS

        public NumericRestriction(T min, T max, int totalDigits, int fractionDigits)
            : base(min, max)
        {
            TotalDigits = totalDigits;
            FractionDigits = fractionDigits;
        }

        #endregion

        #region OVERRIDEN METHODS

        public override string ConvertToString(T value)
        {
            if (typeof(T) == typeof(int))
            {
                return value.ToString();
            }
            
            return base.ConvertToString(value);
        }

        public override bool IsValidChar(char c)
        {
            // The comma is accepted whatever the current culture's decimal separator is, on top of
            // the separator RangeRestriction already accepts for doubles.
            if (FractionDigits > 0 && c == ',')
            {
                return true; // always accept radical character
            }

            return base.IsValidChar(c);
        }

        public override T Restrict(T value)
        {
            // Rounding passes through decimal with midpoints rounded away from zero, so 2.345 with
            // two fraction digits becomes 2.35.
            if (typeof(T) == typeof(double))
            {
                //Casts required because result is boxed to IComparable<T> instead of T !
                return (T) (object) (double) Math.Round(Convert.ToDecimal(value), FractionDigits, MidpointRounding.AwayFromZero);
            }

            return base.Restrict(value);
        }

        public override bool Validate(T value)
        {
            if (!base.Validate(value))
            {
                return false;
            }

            // The integer-digit count is taken as the ceiling of log10. For example, 12345.67
            // gives 5, and with two fraction digits the total is 7, which fails when TotalDigits
            // is below 7.
            if (Math.Ceiling(Math.Log10(Convert.ToDouble(value))) + FractionDigits > TotalDigits)
            {
                return false;
            }

            return true;
        }

        public override string GetErrorMessage(T value)
        {
            // The message, min and max are separated by tabs, with min and max formatted by
            // ConvertToString.
            return Validate(value) ? string.Empty : string.Format("{0}\tmin={1}\tmax={2}", Messages.RubriekFoutief, ConvertToString(Min), ConvertToString(Max));
        }

        #endregion

    }
}
