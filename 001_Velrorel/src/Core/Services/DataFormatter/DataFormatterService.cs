/*
 * Turns numbers, dates and booleans into display strings, using the current culture's separators.
 */
using System;
using System.Globalization;
using Velrorel.Core.Services.Localization;

namespace Velrorel.Core.Services.DataFormatter
{
    public class DataFormatterService : IDataFormatterService
    {

        public string Format(double value)
        {
            // Group separators plus two decimals: 1234567.891 becomes 1,234,567.89 under en-US.
            return string.Format("{0:#,#,#,0.00}", value);
        }

        public string FormatEmpty(double value)
        {
            return value == 0 ? string.Empty : string.Format("{0:#,#,#,0.00}", value);
        }

        public string FormatPct(double value)
        {
            // The % in a custom format multiplies by 100, so 0.125 prints as 12.50 %, whereas
            // FormatPctAsDecimal prints it as 0.1250.
            return string.Format("{0:0.00} %", value);
        }

        public string FormatPct(double value, int decimals)
        {
            // Only 2, 3 and 4 decimals are handled; any other count falls through to the
            // two-decimal form.
            if (decimals == 2)
                return string.Format("{0:0.00} %", value);
            if (decimals == 3)
                return string.Format("{0:0.000} %", value);
            if (decimals == 4)
                return string.Format("{0:0.0000} %", value);

            // default
            return FormatPct(value);
        }

        public string FormatPctAsDecimal(double value) => string.Format("{0:0.0000}", value);

        public string FormatInt(double value)
        {
            // The cast truncates toward zero, so 12.9 shows as 12 and -3.7 as -3.
            return Format((int)value);
        }

        public string Format(int value)
        {
            return string.Format("{0:#,#,#,0}", value);
        }

        public string Format(DateTime value)
        {
            // Year 1, the default DateTime, shows as empty; the / in the pattern is replaced by
            // the current culture's date separator.
            return value.Year == 1 ? string.Empty : value.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
        }

        public string Format(bool value)
        {
            return EnumTranslationHelper.LocalizeBool(value, false);
        }

        public string Format(bool value, bool asAangifte)
        {
            return EnumTranslationHelper.LocalizeBool(value, asAangifte);
        }

        public string FormatGeneric<T>(T value)
        {
            return value == null ? "null" : value.ToString();
        }
    }
}
