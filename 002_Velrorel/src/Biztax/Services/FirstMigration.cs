/*
 * Asks FirstMigratieService for the migration status and reacts to it for the given Biztax module.
 * On Migrated, it calls TryLaunch on a FirstSoftwareLauncher and then the caller's shutdown
 * action. On InWave, it hands a translated days-left message and a tooltip naming the module to
 * the caller's warning callback. Any other status leaves the application untouched. Both helper
 * objects are static and created once with the class.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.Services;
using WelmeNex.Velrorel.Utility.FirstMigration;

namespace Velrorel.Biztax.Services
{
    public static class FirstMigration
    {
        private static readonly FirstMigratieService MigratieService = new FirstMigratieService();
        private static readonly FirstSoftwareLauncher FirstLauncher = new FirstSoftwareLauncher();

        public static void CheckStatus(BiztaxModules module, System.Action shutdownApplication, System.Action<string, string> showWarningMsg)
        {
            var result = MigratieService.GetStatus();

            switch (result.Status)
            {
                case FirstMigratieStatus.Migrated:
                    FirstLauncher.TryLaunch();
                    // Shutdown runs after TryLaunch returns, whatever TryLaunch achieved.
                    shutdownApplication();
                    break;
                case FirstMigratieStatus.InWave:
                    // result.DaysLeft fills argument 0 of both format strings, and the module's
                    // full name fills argument 1 of the tooltip.
                    showWarningMsg(string.Format(Core.Resources.Translations.FirstMigratieTranslations.DagenResterend, result.DaysLeft), string.Format(Core.Resources.Translations.FirstMigratieTranslations.VenbInWaveTooltip, result.DaysLeft, GetModuleName(module)));
                    break;
            }            
        }

        private static string GetModuleName(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.BniVen:
                    return VelrorelModuleInfoTranslations.BniVenNaamVolledig;
                case BiztaxModules.Rpb:
                    return VelrorelModuleInfoTranslations.RpbNaamVolledig;
                // Every module value other than BniVen and Rpb gets the Venb full name.
                default:
                    return VelrorelModuleInfoTranslations.VenbNaamVolledig;
            }
        }
    }
}
