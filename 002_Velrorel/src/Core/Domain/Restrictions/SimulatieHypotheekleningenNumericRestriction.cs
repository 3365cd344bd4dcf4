using System;

namespace Velrorel.Core.Domain.Restrictions
{
    /// <summary>
    /// Numeric restriction for the mortgage loan simulation, shown with all its decimals (e.g. six
    /// for an interest rate) instead of the two of the base class.
    /// </summary>
    public class SimulatieHypotheekleningenNumericRestriction<T> : NumericRestriction<T>
        where T : IComparable<T>
    {
        public SimulatieHypotheekleningenNumericRestriction(T min, T max, int totalDigits, int fractionDigits)
            : base(min, max, totalDigits, fractionDigits)
        {
        }

        public override string ConvertToString(T value)
        {
            if (typeof(T) == typeof(double))
            {
                return string.Format("{0:#,#,#,0." + new string('0', FractionDigits) + "}", (double) (object) value);
            }

            return base.ConvertToString(value);
        }
    }
}
