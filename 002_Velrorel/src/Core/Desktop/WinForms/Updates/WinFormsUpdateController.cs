using System;
using System.Diagnostics;
using System.IO;
using NLog;
using Velrorel.Core.UpdateWebService;
using Velrorel.Core.Updates;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Desktop.WinForms.Updates
{
    /// <summary>
    /// The update asked for by the user (Support menu): asks the update web service for the latest
    /// version of the licence's channel, downloads that installer and starts it.
    /// </summary>
    public class WinFormsUpdateController
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly IUpdateRetriever _updateRetriever;

        /// <param name="updateRetriever">Null: the update web service at Settings.UpdateURL.</param>
        public WinFormsUpdateController(IUpdateRetriever updateRetriever)
        {
            _updateRetriever = updateRetriever ?? new UpdateService { Url = Settings.Default.UpdateURL };
        }

        /// <summary>
        /// Closes the program so that the started installer can replace it.
        /// </summary>
        public Action ExitApplication { get; set; }

        /// <summary>
        /// Tells the user that the update failed; gets the reason.
        /// </summary>
        public Action<string> ShowFoutTijdensUpdatenDialoog { get; set; }

        /// <summary>
        /// True when a newer version was downloaded and its installer started, so the program must
        /// close. Without a newer version, or with a licence the server does not accept, nothing
        /// happens and the result is false.
        /// </summary>
        /// <param name="toonFouten">A failed check, download or start is shown through
        /// ShowFoutTijdensUpdatenDialoog.</param>
        /// <param name="afsluitenNaStart">The controller closes the program itself through
        /// ExitApplication once the installer runs; false leaves that to the caller.</param>
        public bool CheckUpdate(bool toonFouten, bool afsluitenNaStart)
        {
            var klant = Settings.Default.LicenseK;
            var channel = LicenceToUpdateChannelMapper.GetChannelPrefix(Settings.Default.LicenseVersion) + Settings.Default.UpdateChannel;
            var currentVersion = VelrorelVersion.AssemblyVersion;

            string installer = null;
            try
            {
                var info = _updateRetriever.CheckUpdate(Settings.Default.AJR, channel, klant, GlobalFunctions.GetMachineGuid(), currentVersion.ToString());
                if (info == null || !info.LicenseIsValid || info.LatestVersion == null || new Version(info.LatestVersion) <= currentVersion)
                {
                    Logger.Info("Geen update: versie klant {0}, versie online {1}", currentVersion, info == null ? "onbekend" : info.LatestVersion);
                    return false;
                }

                installer = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(info.LatestVersionUrl).LocalPath));
                if (!_updateRetriever.DownloadUpdate(info.LatestVersionUrl, installer))
                {
                    return Fout("Download mislukt: " + info.LatestVersionUrl, toonFouten);
                }

                Process.Start(installer);
            }
            catch (Exception ex)
            {
                return Fout(string.Format("Update {0} mislukt: {1}", installer, ex), toonFouten);
            }

            Logger.Info("Update gestart: {0}", installer);
            if (afsluitenNaStart && ExitApplication != null)
                ExitApplication();

            return true;
        }

        private bool Fout(string reden, bool toonFouten)
        {
            Logger.Info(reden);
            if (toonFouten && ShowFoutTijdensUpdatenDialoog != null)
                ShowFoutTijdensUpdatenDialoog(reden);

            return false;
        }
    }
}
