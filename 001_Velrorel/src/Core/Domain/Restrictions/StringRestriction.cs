/*
 * String restriction with an optional minimum and maximum length, a regular-expression pattern and
 * a custom error text; zero lengths and a null pattern switch those checks off. Text passes
 * through unchanged, and Restrict turns null into an empty string.
 */
using System.Text.RegularExpressions;

using Velrorel.Core.Translations;

namespace Velrorel.Core.Domain.Restrictions
{
    public class StringRestriction : RestrictionBase<string>
    {
        public int MinLength { get; set; }

        public int MaxLength { get; set; }

        public Regex Pattern { get; set; }

        public string Error { get; set; }

        public override bool IsValidChar(char c)
        {
            return true;
        }

        public override string ConvertToString(string value)
        {
            return value;
        }

        public override string ConvertFromString(string value, string fallbackValue)
        {
            return value;
        }

        public override string Restrict(string value)
        {
            return value ?? string.Empty;
        }

        public override bool Validate(string value)
        {
            // Length limits are checked on the trimmed value, and the pattern may match anywhere
            // in the string unless it is anchored.
            if (MinLength > 0 && value.Trim().Length < MinLength)
            {
                return false;
            }

            if (MaxLength > 0 && value.Trim().Length > MaxLength)
            {
                return false;
            }

            return Pattern == null || Pattern.IsMatch(value);
        }

        public override string GetErrorMessage(string value)
        {
            if (value == null) value = "";
            // Here null counts as empty, and the pattern is checked first so its Error text wins.
            // Lengths are measured without trimming.
            if (Pattern != null && !Pattern.IsMatch(value))
            {
                return Error ?? Messages.RubriekFoutief;
            }
            
            if (MinLength > 0 && value.Length < MinLength)
            {
                return string.Format(Messages.RubriekStringMinLengthError, MinLength);
            }

            if (MaxLength > 0 && value.Length > MaxLength)
            {
                return string.Format(Messages.RubriekStringMaxLengthError, MaxLength);
            }

            return base.GetErrorMessage(value);
        }
    }
}
