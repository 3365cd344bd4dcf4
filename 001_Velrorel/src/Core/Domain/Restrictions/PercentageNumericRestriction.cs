/*
 * Like the four-decimal percentage restriction, but it displays three decimals followed by a space
 * and a percent sign.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    public class PercentageNumericRestriction : NumericRestriction<double>
    {
        public PercentageNumericRestriction(double min, double max, int totalDigits, int fractionDigits)
            : base(min, max, totalDigits, fractionDigits)
        {
        }

        public override string ConvertToString(double value)
        {
            return string.Format("{0:#,#,#,0.000} %", value);
        }
    }
}
