/*
 * One-way WPF value converter that turns a rubric code string into the text "code - description".
 * The description is looked up in HoofdAangifteTranslations under the key "r" plus the code, for
 * example "r1234" for "1234". If that lookup gives null or empty, the code falls back to
 * HoofdAangifteBniVenTranslations. ConvertBack always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Velrorel.Core.Domain.Localization;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
   public class VerworpenUitgavenRubriekWithDescriptionLocalizationConverter : IValueConverter
   {
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         var resourceManagerService = HoofdAangifteResourceManagerService.Default;
         // A non-string value makes this cast throw.
         var rubriekWaarde = (string)value;
         var omschrijving = resourceManagerService.GetResourceString("HoofdAangifteTranslations", "r" + rubriekWaarde);

         if (String.IsNullOrEmpty(omschrijving))
         {
            omschrijving = HoofdAangifteBniVenResourceManagerService.Default.GetResourceString("HoofdAangifteBniVenTranslations", "r" + rubriekWaarde);
         }

         // If both lookups come back empty, the result still has the code and the separator, for
         // example "1234 - ".
         return String.Format("{0} - {1}", rubriekWaarde, omschrijving);
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotSupportedException();
      }
   }
}
