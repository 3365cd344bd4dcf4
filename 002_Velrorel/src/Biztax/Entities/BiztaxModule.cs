/*
 * Maps a BiztaxModules value to localized display strings from OndernemingsGegevensTxt for printed
 * returns and titles. Each of the four static methods handles BniVen and Rpb explicitly and sends
 * every other enum value to the Vennootschapsbelasting or Venb text. The class holds no state, so
 * the methods can be called in any order.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;

namespace Velrorel.Biztax.Entities
{
    public class BiztaxModule
    {
        /// <summary>
        /// Returns the short module name used on a printed return, and gives exactly the same
        /// results as MapToTitleDescription.
        /// </summary>
        public static string MapToAfdrukAangifte(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.BniVen:
                    return OndernemingsGegevensTxt.BniVen;

                case BiztaxModules.Rpb:
                    return OndernemingsGegevensTxt.Rpb;

                default:
                    return OndernemingsGegevensTxt.Vennootschapsbelasting;

            }
        }

        /// <summary>
        /// Returns the module description that includes its abbreviation, so Rpb yields
        /// ModuleRpbMetAfkorting.
        /// </summary>
        public static string MapToModuleOmschrijvingMetAfkorting(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.BniVen:
                    return OndernemingsGegevensTxt.ModuleBniVenMetAfkorting;

                case BiztaxModules.Rpb:
                    return OndernemingsGegevensTxt.ModuleRpbMetAfkorting;

                default:
                    return OndernemingsGegevensTxt.ModuleVenbMetAfkorting;

            }
        }

        /// <summary>
        /// Returns the heading for a module's printed return: BniVen yields AangifteBniVen, and any
        /// value other than BniVen or Rpb yields AangifteVenb.
        /// </summary>
        public static string MapToAfdrukAangifteVoorModule(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.BniVen:
                    return OndernemingsGegevensTxt.AangifteBniVen;

                case BiztaxModules.Rpb:
                    return OndernemingsGegevensTxt.AangifteRpb;

                default:
                    return OndernemingsGegevensTxt.AangifteVenb;

            }
        }
        public static string MapToTitleDescription(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.BniVen:
                    return OndernemingsGegevensTxt.BniVen;

                case BiztaxModules.Rpb:
                    return OndernemingsGegevensTxt.Rpb;

                default:
                    return OndernemingsGegevensTxt.Vennootschapsbelasting;
            }
        }
    }
}
