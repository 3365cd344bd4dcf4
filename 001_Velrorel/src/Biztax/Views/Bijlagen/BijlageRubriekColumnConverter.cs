/*
 * Lets XAML attach an IRubriek to any element through two attached properties, each read and
 * written by its own static Get and Set pair. It also provides a converter that passes bound
 * values through unchanged in one direction only.
 */
using Velrorel.Core.Dossier;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Velrorel.Biztax.Views.Bijlagen
{
    public static class BijlageRubriekColumnProperties
    {
        /// <summary>
        /// The metadata sets no default, so GetRubriek returns null on any element where no rubriek
        /// was set.
        /// </summary>
        public static readonly DependencyProperty RubriekProperty = DependencyProperty.RegisterAttached("IRubriek", typeof(IRubriek), typeof(BijlageRubriekColumnProperties), new PropertyMetadata());
        public static void SetRubriek(DependencyObject obj, IRubriek value)
        {
            obj.SetValue(RubriekProperty, value);
        }
        public static IRubriek GetRubriek(DependencyObject obj)
        {
            return obj.GetValue(RubriekProperty) as IRubriek;
        }

        public static DependencyProperty TestProperty = DependencyProperty.RegisterAttached("Test", typeof(IRubriek), typeof(BijlageRubriekColumnProperties), new FrameworkPropertyMetadata() );

        public static IRubriek GetTest(DependencyObject obj)
        {
            // The property is typed IRubriek, so SetValue admits only null or an IRubriek, and
            // this cast cannot fail.
            return (IRubriek)obj.GetValue(TestProperty);
        }

        public static void SetTest(DependencyObject obj, IRubriek value)
        {
            obj.SetValue(TestProperty, value);
        }
    }


    public class TestConv : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        /// <summary>
        /// Always throws, so this converter suits only bindings that never write back to their
        /// source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
