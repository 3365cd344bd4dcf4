/*
 * One-way WPF binding converter that turns a section number or a variable name into display text.
 * Each lookup first tries the HoofdAangifte registry. When that returns null or empty, it falls
 * back to the BniVen registry.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using Velrorel.Core.Domain.Localization;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
    public class LocalizationValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null binding value shows as an empty string, and no lookup is made.
            if (value == null)
                return string.Empty;

            var resourceService = HoofdAangifteResourceManagerService.Default;

            // An int is treated as a section number and looked up under the key "r" followed by
            // the number.
            if (value is int)
            {
                // value is een rubrieknummer
                int rubriekNumber = (int)value;
                string rubriekLabel = resourceService.GetResourceString("HoofdAangifteTranslations", "r" + rubriekNumber);
                if (string.IsNullOrEmpty(rubriekLabel))
                {
                    rubriekLabel = HoofdAangifteBniVenResourceManagerService.Default.GetResourceString("HoofdAangifteBniVenTranslations", "r" + rubriekNumber);
                }
                // With value 1420, the text is "1420 - " plus the found label. When both lookups
                // find nothing, string.Format renders the label as empty, giving "1420 - ".
                return string.Format("{0} - {1}", rubriekNumber, rubriekLabel);
            }
            else
            {
                // value is een variabelenaam
                var variableNaam = (string)value;
                string rubriekLabel = resourceService.GetResourceString("HoofdAangifteTranslations", variableNaam);
                if (string.IsNullOrEmpty(rubriekLabel))
                {
                    rubriekLabel = HoofdAangifteBniVenResourceManagerService.Default.GetResourceString("HoofdAangifteBniVenTranslations", variableNaam);
                }
                return rubriekLabel;
            }

        }

        /// <summary>
        /// Converting back is not supported, so bindings using this converter must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
