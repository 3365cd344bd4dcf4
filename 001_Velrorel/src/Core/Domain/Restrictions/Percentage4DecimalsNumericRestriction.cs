/*
 * Numeric restriction for doubles that displays values with group separators, exactly four
 * decimals and a trailing percent sign. Parsing is inherited and drops the sign.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    public class Percentage4DecimalsNumericRestriction : NumericRestriction<double>
    {
        public Percentage4DecimalsNumericRestriction(double min, double max, int totalDigits, int fractionDigits)
            : base(min, max, totalDigits, fractionDigits)
        {
        }

        public override string ConvertToString(double value)
        {
            return string.Format("{0:#,#,#,0.0000} %", value);
        }
    }
}
