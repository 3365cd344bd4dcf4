/*
 * Pass-through WPF converter: Convert returns the value unchanged for display. ConvertBack throws
 * NotSupportedException, so the converter only works in one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Velrorel.Biztax.Converters
{
    public class BiztaxEnumToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
