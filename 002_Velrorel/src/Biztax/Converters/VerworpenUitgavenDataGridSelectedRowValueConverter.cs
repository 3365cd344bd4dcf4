/*
 * WPF converter for a grid's selected row. Convert hands the value to the view unchanged.
 * ConvertBack passes on only an IVerworpenUitgave and turns any other value into null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Converters
{
    public class VerworpenUitgavenDataGridSelectedRowValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IVerworpenUitgave) return value;

            return null;
        }
    }
}
