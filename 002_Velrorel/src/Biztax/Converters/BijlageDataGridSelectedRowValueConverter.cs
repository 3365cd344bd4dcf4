/*
 * WPF converter for a grid's selected row. Values go to the view unchanged; on the way back, only
 * a FiscaleBijlageDataTableRowEntry is passed on, and anything else becomes null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Velrorel.Biztax.Aangiftes;

namespace Velrorel.Biztax.Converters
{
    public class BijlageDataGridSelectedRowValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is FiscaleBijlageDataTableRowEntry) return value;

            return null;
        }
    }
}
