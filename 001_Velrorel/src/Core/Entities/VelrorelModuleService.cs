/*
 * Builds the module descriptions at startup, then asks the update web service in the background
 * whether a newer version exists and whether the license is still valid. The work runs through
 * event handlers. CheckUpdateAsync completes into CheckUpdateCompleted, which may push the online
 * version into the modules and show the update or expired-license dialog. It then starts
 * GetPersonalizationAsync, whose completion stores the three returned byte arrays and raises
 * OnPersonalisatieBestandenGeupdated. Exceptions from the start calls and from saving are logged,
 * not thrown.
 */
using NLog;
using Velrorel.Core.Services;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.UpdateWebService;
using Velrorel.Core.Updates;
using WelmeNex.Velrorel.Utility;
using System;
using System.Management;

namespace Velrorel.Core.Entities
{
    public class VelrorelModuleService : IVelrorelModuleService
    {
        private readonly ILicenseExpiredDialogService _licenseExpiredDialogVm;
        private readonly IControleUpdateService _controleUpdateService;
        /// <summary>
        /// Created in the constructor and used only to save the downloaded files.
        /// </summary>
        private PersonalisatieBestandenService _personalisatieBestandenService;

        public IVelrorelModuleInfo Pb { get; private set; }
        public IVelrorelModuleInfo Venb { get; private set; }
        public IVelrorelModuleInfo BniVen { get; private set; }
        public IVelrorelModuleInfo Rpb { get; private set; }
        public IVelrorelModuleInfo FirstSoftware { get; }
        public event EventHandler OnPersonalisatieBestandenGeupdated;

        public VelrorelModuleService(IVelrorelModuleInfoFactory velrorelModuleInfoFactory, ILicenseExpiredDialogService licenseExpiredDialogVm, IControleUpdateService controleUpdateService)
        {
            _licenseExpiredDialogVm = licenseExpiredDialogVm;
            _controleUpdateService = controleUpdateService;
            _personalisatieBestandenService = new PersonalisatieBestandenService();

            Pb = velrorelModuleInfoFactory.Create(VelrorelModules.Pb);
            Venb = velrorelModuleInfoFactory.Create(VelrorelModules.Venb);
            BniVen = velrorelModuleInfoFactory.Create(VelrorelModules.Bniven);
            Rpb = velrorelModuleInfoFactory.Create(VelrorelModules.Rpb);
            FirstSoftware = velrorelModuleInfoFactory.Create(VelrorelModules.FirstSoftware);

            var klant = Settings.Default.LicenseK;
            // The channel is a prefix derived from the license version, followed by the configured
            // update channel.
            var channel = LicenceToUpdateChannelMapper.GetChannelPrefix(Settings.Default.LicenseVersion) + Settings.Default.UpdateChannel;
            var hardwareId = GetHardwareId();

            // Both completion handlers are attached before the async call starts, so neither
            // result can be missed.
            var service = new UpdateService { Url = Settings.Default.UpdateURL };

            service.GetPersonalizationCompleted += (sender, args) =>
            {
                try
                {
                    // An error is only logged; Result is still checked afterwards, and the catch
                    // below logs any failure from reading it.
                    if (args.Error != null)
                    {
                        Logger.Info("GetPersonalizationCompleted args.error -> " + args.Error);
                    }

                    if (args.Result != null)
                    {
                        var lic = args.Result.Lic;
                        var rekf = args.Result.RekF;
                        var rekn = args.Result.RekN;
                        SavePersonalisatieBestanden(lic, rekf, rekn);
                    }
                }
                catch (Exception e)
                {
                    Logger.Info(e, "GetPersonalizationCompleted failed");
                }
            };

            service.CheckUpdateCompleted += (sender, args) =>
             {
                 // When the check itself reports an error nothing else runs, so personalization is
                 // not fetched either.
                 if (args.Error == null)
                 {
                     if (args.Result != null)
                     {
                         Logger.Info($"Update beschikbaar. Versie klant: {"13.5.4.0"}, versie online {(args.Result.LatestVersion == null ? "is null" : args.Result.LatestVersion)}");
                         if (args.Result.LicenseIsValid)
                         {
                             if (args.Result.LatestVersion != null)
                             {
                                 var latestVersion = new Version(args.Result.LatestVersion);

                                 // Only Pb, Venb, BniVen and Rpb receive the online version and
                                 // take part in the up-to-date test; FirstSoftware keeps the
                                 // values Create gave it.
                                 SetVelrorelModulesVersion(latestVersion);
                                 if (Pb.IsUpToDate && Venb.IsUpToDate && BniVen.IsUpToDate && Rpb.IsUpToDate)
                                 {
                                     Logger.Info("All modules are up-to-date, no update dialog is needed");
                                 }
                                 else
                                 {
                                     Logger.Info("Show update dialog");
                                     var ready = _controleUpdateService.ShowUpdateBeschikbaarAndInstallDialog(latestVersion.ToString());
                                     // Installs only when the dialog returns true; false or null
                                     // skips installation.
                                     if (ready.HasValue && ready.Value)
                                     {
                                         _controleUpdateService.CheckForUpdateAndInstall();
                                     }
                                 }
                             }
                         }
                         else
                         {
                             // An invalid license opens the expired-license dialog with the three
                             // stored license values instead of any update dialog.
                             _licenseExpiredDialogVm.Set(Settings.Default.LicenseK, Settings.Default.LicenseL, Settings.Default.LicenseM);
                             _licenseExpiredDialogVm.ShowDialog();
                         }
                     }
                     // Runs after every error-free check, whatever the result said about the
                     // license or version.
                     try
                     {
                         service.GetPersonalizationAsync(klant);
                     }
                     catch (Exception e)
                     {
                         Logger.Info(e, "GetPersonalizationAsync failed");
                     }
                 }
             };

            // Customers for whom IsKlantWithoutUpdates is true get no update check, and therefore
            // no personalization download.
            if (!GlobalFunctions.IsKlantWithoutUpdates(klant))
            {
                try
                {
                    service.CheckUpdateAsync(WelmeNex.Velrorel.Utility.Settings.Default.AJR, channel, klant, hardwareId, "13.5.4.0");
                }
                catch (Exception e)
                {
                    Logger.Info(e, "CheckUpdateAsync failed");
                }
            }
        }

        private void SetVelrorelModulesVersion(Version latestVersion)
        {
            Pb.SetCurrentVersion(latestVersion);
            Venb.SetCurrentVersion(latestVersion);
            BniVen.SetCurrentVersion(latestVersion);
            Rpb.SetCurrentVersion(latestVersion);
        }

        private void SavePersonalisatieBestanden(byte[] lic, byte[] rekf, byte[] rekn)
        {
            _personalisatieBestandenService.SaveAll(lic, rekf, rekn);
            // Raised only after SaveAll returns, so listeners see the saved files; the
            // null-conditional call skips it when there are no subscribers.
            OnPersonalisatieBestandenGeupdated?.Invoke(this, new EventArgs());
        }

        private string GetHardwareId()
        {
            try
            {
                // The first character of the system directory is its drive letter, for example 'C'
                // from "C:\Windows\system32", which selects that drive's Win32_LogicalDisk record.
                char i = Environment.SystemDirectory[0];
                var disk = new ManagementObject($"win32_logicaldisk.deviceid=\"{i}:\"");
                disk.Get();
                // Any failure, such as WMI being unavailable, yields an empty id instead of an
                // exception.
                return disk["VolumeSerialNumber"].ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    }
}
