/*
 * Turns rubriek values and identity fields into the plain strings written as XBRL facts.
 * FormatRubriekValue picks a format from the value's runtime type and the rubriek's restriction.
 * The other two methods normalise an ondernemingsnummer and a postal code.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlFormatter
    {
        /// <summary>
        /// Checks run in this order: DateTime becomes yyyy-MM-dd, strings lose their control
        /// characters, percentage restrictions come before the plain double case, then double, bool
        /// and int. Any other type throws NotImplementedException.
        /// </summary>
        public string FormatRubriekValue(IRubriek rubriek)
        {
            var value = rubriek.Value;
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd");
            }

            if (value is string)
            {
                var filledValue = (string)value;
                var stringBuilder = new StringBuilder();
                // Drops control characters such as tabs and newlines; a tab between a and b is
                // removed, giving ab.
                foreach (char c in filledValue)
                {
                    if (!Char.IsControl(c))
                    {
                        stringBuilder.Append(c);
                    }
                }
                return stringBuilder.ToString();
            }
            // Sits before the double branch so percentages get four decimals: 0.215 becomes
            // 0.2150, while an unrestricted 1234.5 becomes 1234.50. The cast needs the value to be
            // a boxed double.
            if (rubriek.ValueRestriction == AangifteRestrictions.PercentageBiztaxTussen0En1 ||
                rubriek.ValueRestriction == AangifteRestrictions.Percentage)
            {
                // InvariantCulture keeps the decimal separator a dot on every machine culture.
                return ((double)value).ToString("0.0000", CultureInfo.InvariantCulture);
            }
            if (value is double)
            {
                return ((double)value).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is int)
            {
                return ((int)value).ToString();
            }
            throw new NotImplementedException("Rubriek type " + value.GetType() + " not implemented.");
        }

        /// <summary>
        /// Removes dots and spaces and treats null as empty; for example, 0123.456.789 becomes
        /// 0123456789.
        /// </summary>
        public string FormatOndernemingsnummer(string ondernemingsnummer)
        {
            return (ondernemingsnummer ?? string.Empty).Replace(".", "").Replace(" ", "");
        }

        /// <summary>
        /// Keeps a postal code only if the PostalCode enum defines a member named PostalCode_
        /// followed by the code; any other code becomes an empty string. For example, 1000 passes
        /// only if PostalCode_1000 exists.
        /// </summary>
        public string FormatPostCode(string postCode)
        {
            
            if (!Enum.IsDefined(typeof(PostalCode), "PostalCode_" + postCode))
                return string.Empty;
            
            return postCode;
        }
    }
}
