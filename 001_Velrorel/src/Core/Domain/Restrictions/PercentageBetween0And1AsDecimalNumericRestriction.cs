/*
 * Numeric restriction for doubles that displays values with group separators and exactly four
 * decimals, without a percent sign. Parsing, limits and rounding come from NumericRestriction.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    public class PercentageBetween0And1AsDecimalNumericRestriction : NumericRestriction<double>
    {
        public PercentageBetween0And1AsDecimalNumericRestriction(double min, double max, int totalDigits, int fractionDigits)
            : base(min, max, totalDigits, fractionDigits)
        {
        }

        public override string ConvertToString(double value)
        {
            return string.Format("{0:#,#,#,0.0000}", value);
        }
    }
}
