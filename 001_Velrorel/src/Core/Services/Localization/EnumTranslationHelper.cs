/*
 * Returns localized True/False text from BoolTranslations, first copying the shared static Culture
 * into it so every call uses the culture last set; asAangifte prefixes "X: ".
 */
using System.Globalization;
using Velrorel.Core.Resources.Translations;

namespace Velrorel.Core.Services.Localization
{
    public class EnumTranslationHelper
    {
        public static CultureInfo Culture;

        public static string LocalizeBool(bool value, bool asAangifte = false)
        {
            BoolTranslations.Culture = Culture;
            if (asAangifte)
            {
                return value ? string.Format("X: {0}", BoolTranslations.True) : string.Format("X: {0}", BoolTranslations.False);
            }
            return value ? BoolTranslations.True : BoolTranslations.False;
        }
    }
}
