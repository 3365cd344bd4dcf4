/*
 * Checks the migration status at startup and reacts through caller-supplied callbacks: a migrated
 * install tries to start the launcher and then shuts down, while one still in its wave shows a
 * warning with the days left and the module's full name. Any other status does nothing. The
 * migration service and launcher are created once and shared by all calls.
 */
namespace Velrorel.Biztax.Services
{
	using System;
	using Velrorel.Core.Resources.Translations;
	using Velrorel.Core.Services;
	using WelmeNex.Velrorel.Utility.FirstMigration;
	using Velrorel.Core.Domain;
	using Velrorel.Core.Resources.Translations.OpstartModule;

	public static class FirstMigration
	{
		private static readonly FirstMigratieService MigratieService = new FirstMigratieService();
		private static readonly FirstSoftwareLauncher FirstLauncher = new FirstSoftwareLauncher();

		public static void CheckStatus(BiztaxModules module, Action shutdownApplication, Action<string, string> showWarningMsg)
		{
			var migratieStatus = MigratieService.GetStatus();
			switch (migratieStatus.Status)
			{
                case FirstMigratieStatus.Migrated: // Als deze tool opnieuw opstart:
					FirstLauncher.TryLaunch(); //launcher opstarten.
					shutdownApplication();
					break;
				case FirstMigratieStatus.InWave: // Venb.exe in wave
					var bericht = string.Format(FirstMigratieTranslations.DagenResterend, migratieStatus.DaysLeft);
					var tooltip = string.Format(FirstMigratieTranslations.VenbInWaveTooltip,migratieStatus.DaysLeft, GetModuleName(module));
					showWarningMsg.Invoke(bericht, tooltip);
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
                // Any module other than BniVen and Rpb gets the Venb name.
                default:
                    return VelrorelModuleInfoTranslations.VenbNaamVolledig;
            }
        }
    }
}
