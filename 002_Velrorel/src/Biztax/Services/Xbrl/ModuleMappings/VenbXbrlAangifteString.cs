/*
 * Returns the Venb return label for a language: the Dutch form for Dutch, otherwise the French
 * form, including for languages the switch does not list.
 */
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class VenbXbrlAangifteString : IXbrlAangifteStringProvider
    {
        public string GetXbrlAangifteString(Languages language)
        {
            switch (language)
            {
                case Languages.Dutch:
                    return "VenB";
                case Languages.French:
                    return "ISoc";
            }
            return "ISoc";
        }
    }
}
