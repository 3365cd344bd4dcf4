/*
 * Returns the Rpb return label for a language: the Dutch form for Dutch, otherwise the French
 * form, including for languages the switch does not list.
 */
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class RpbXbrlAangifteStringProvider : IXbrlAangifteStringProvider
    {
        public string GetXbrlAangifteString(Languages language)
        {
            switch (language)
            {
                case Languages.Dutch:
                    return "RPB";
                case Languages.French:
                    return "IPM";
            }
            return "IPM";
        }
    }
}
