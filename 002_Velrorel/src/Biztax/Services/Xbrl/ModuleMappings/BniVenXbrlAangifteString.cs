/*
 * Returns the BniVen return label for a language: the Dutch form for Dutch, and the French form
 * for French and for any other language value.
 */
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class BniVenXbrlAangifteString : IXbrlAangifteStringProvider
    {
        public string GetXbrlAangifteString(Languages language)
        {
            switch (language)
            {
                case Languages.Dutch:
                    return "BNI/ven";
                case Languages.French:
                    return "INR/soc";
            }
            return "INR/soc";
        }
    }
}
