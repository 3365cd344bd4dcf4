/*
 * A Language wraps a Languages enum value but treats it as one of two cases: French ("FR",
 * "fr-BE") or anything else, which acts as Dutch ("NL", "nl-BE"). LanguageConverter lets the type
 * convert to and from strings, integers and byte arrays. SetToCurrentThreadCultures switches the
 * calling thread to a Belgian culture with fixed separators and date patterns. Before the first
 * switch it saves the thread's prior culture once in a lock-guarded static field, which
 * UserCultureInfo returns.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public class LanguageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(long) || sourceType == typeof(int) || sourceType == typeof(uint) || sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Strings go through FromString, so any string other than "FR" yields Dutch. A byte
            // array uses its first byte, and an empty array gives enum value 0. A long is narrowed
            // with Convert.ToInt32, which throws OverflowException when the value is out of range.
            return value is string ? Language.FromString((string)value) : (
                value is uint ? new Language((Languages)(uint)value) : (
                value is int ? new Language((Languages)value) : (
                value is byte[] ? new Language((Languages)(((byte[])value).Length == 0 ? 0 : ((byte[])value)[0])) : 
                value is long ? new Language((Languages)Convert.ToInt32(value)) : base.ConvertFrom(context, culture, value))));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // String output is "FR" or "NL" via ToString. The byte[] form keeps only the low 8
            // bits of the enum value, because the unchecked byte cast drops the rest.
            return destinationType == typeof(string) ? value.ToString() : (
                destinationType == typeof(uint) ? (uint)(int)((Language)value).Value : (
                destinationType == typeof(int) ? (int)((Language)value).Value : (
                destinationType == typeof(long) ? Convert.ToInt64(((Language)value).Value) : 
                destinationType == typeof(byte[]) ? new byte[] { (byte)((int)((Language)value).Value) } : base.ConvertTo(context, culture, value, destinationType))));
        }
    }

    [Serializable]
    [TypeConverter(typeof(LanguageConverter))]
    [ComVisible(true)]
    public class Language
    {
        /// <summary>
        /// Guards _userCultureInfo, which is shared by every instance and thread.
        /// </summary>
        private static readonly object Lock = new object();

        public Language()
        {
            Value = Languages.Dutch;
        }

        public Language(Languages lang)
        {
            Value = lang;
        }

        public Languages Value { get; set; }

        /// <summary>
        /// Null until the first SetToCurrentThreadCultures call; after that it holds the culture
        /// the thread had before that switch.
        /// </summary>
        private static CultureInfo _userCultureInfo;

        public static CultureInfo UserCultureInfo
        {
            // Falls back to the calling thread's current culture while nothing has been saved.
            get { lock (Lock) return _userCultureInfo ?? Thread.CurrentThread.CurrentCulture; }
        }

        public Language GetSwitched()
        {
            // French becomes Dutch and every other value becomes French.
            return new Language(Value == Languages.French ? Languages.Dutch : Languages.French);
        }

        public static Language FromString(string value)
        {
            // Only the exact, case-sensitive "FR" gives French; "fr", null or "NL" give Dutch.
            return new Language(value == "FR" ? Languages.French : Languages.Dutch);
        }

        /// <param name="culture">Culture in the format "fr-BE"</param>
        /// <returns>A Language</returns>
        public static Language FromCulture(string culture)
        {
            // Only the exact name "fr-BE" gives French; "fr-FR" or "fr" give Dutch.
            return new Language(culture == "fr-BE" ? Languages.French :  Languages.Dutch);
        }

        public static Language FromCurrentUICulture()
        {
            return FromCulture(Thread.CurrentThread.CurrentUICulture.Name);
        }

        public string ToCulture()
        {
            return Value == Languages.French ? "fr-BE" : "nl-BE";
        }

        public override string ToString()
        {
            return Value == Languages.French ? "FR" : "NL";
        }

        public override bool Equals(object obj)
        {
            // The exact type check means an instance of a subclass never equals a Language, even
            // with the same Value.
            return obj != null && obj.GetType() == typeof(Language) && this.Value.Equals(((Language)obj).Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public void SetToCurrentThreadCultures()
        {
            lock (Lock)
            {
                // Only the first call records the culture, so later calls do not overwrite it with
                // the Belgian culture this method has already set.
                if (_userCultureInfo == null)
                    _userCultureInfo = Thread.CurrentThread.CurrentCulture;
            }
            // With these settings, 1234.5 formatted with "N" gives "1.234,50", and the short date
            // pattern shows the day without a leading zero.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ToCulture())
            {
                NumberFormat =
                    {
                        CurrencyDecimalSeparator = ",",
                        CurrencyDecimalDigits = 2,
                        CurrencyGroupSeparator = ".",
                        NumberDecimalSeparator = ",",
                        NumberDecimalDigits = 2,
                        NumberGroupSeparator = ".",
                        PercentDecimalSeparator = ",",
                        PercentGroupSeparator = "."
                    },
                DateTimeFormat =
                    {
                        ShortDatePattern = "d/MM/yyyy",
                        LongDatePattern = "dd/MM/yyyy",
                        DateSeparator = "/"
                    }
            };
            // The same culture object serves both formatting and resource lookup, so numbers,
            // dates and UI text follow one language.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
        }
    }
}
