using System;
using System.Globalization;

namespace Velrorel.Core.Domain.Restrictions
{
    /// <summary>
    /// Restriction for date rubrieken. Empty (default(DateTime)) stands for "no date": it is shown
    /// as an empty text and an empty text gives Empty back.
    /// </summary>
    public class DateTimeRestriction : RestrictionBase<DateTime>
    {
        public static readonly DateTime Empty = default(DateTime);

        /// <summary>
        /// Digits and the separators people type in a date.
        /// </summary>
        public override bool IsValidChar(char c)
        {
            return char.IsDigit(c) || c == '/' || c == '-' || c == '.';
        }

        public override string ConvertToString(DateTime value)
        {
            return value == Empty ? string.Empty : value.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Unparsable text keeps the fallback value.
        /// </summary>
        public override DateTime ConvertFromString(string value, DateTime fallbackValue)
        {
            if (string.IsNullOrWhiteSpace(value)) return Empty;

            DateTime result;
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                return result.Date;

            return fallbackValue;
        }

        public override DateTime Restrict(DateTime value)
        {
            return value.Date;
        }
    }
}
