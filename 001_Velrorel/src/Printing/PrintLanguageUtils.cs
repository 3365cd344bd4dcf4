/*
 * Maps a print language to the culture used for formatting printed text, creating a new
 * CultureInfo on every call.
 */
using System.Globalization;
using Velrorel.Printing.Printlists;

namespace Velrorel.Printing
{
    public class PrintLanguageUtils
    {
        public static CultureInfo GetCultureFromPrintLanguage(PrintLanguage language)
        {
            switch (language)
            {
                case PrintLanguage.Dutch:
                    return new CultureInfo("nl");
                case PrintLanguage.French:
                    return new CultureInfo("fr-BE");
                case PrintLanguage.German:
                    return new CultureInfo("de");
            }
            // Any value without its own case, including enum members added later, gets the neutral
            // English culture. French is the only region-specific culture here.
            return new CultureInfo("en");

        }
    }
}
