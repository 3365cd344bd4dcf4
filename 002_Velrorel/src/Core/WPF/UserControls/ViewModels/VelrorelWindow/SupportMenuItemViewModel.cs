/*
 * Backs the support menu. It exposes fixed contact numbers and an e-mail address, and passes
 * requests for remote support, update checks, the manual and the release notes to the injected
 * commands object. HasHandleiding is read once in the constructor and is not refreshed later.
 * MailSupport builds a mailto: URI from SupportEmail and starts it with Process.Start.
 */
using System;
using System.Diagnostics;
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public class SupportMenuItemViewModel : Screen, ISupportMenuItemViewModel
    {
        private readonly IVelrorelCommandsVaria _velrorelCommandsVaria;

        public string KlantenServiceNummer { get; private set; }
        public string SalesServiceNummer { get; private set; }
        public string ContactServiceNummer { get; private set; }
        public string SupportEmail { get; private set; }
        public bool HasHandleiding { get; private set; }


        public SupportMenuItemViewModel(IVelrorelCommandsVaria velrorelCommandsVaria)
        {
            if (velrorelCommandsVaria == null) throw new ArgumentNullException("velrorelCommandsVaria");
            this._velrorelCommandsVaria = velrorelCommandsVaria;

            KlantenServiceNummer = "01 234 56 78";
            // All three service numbers share the same value.
            SalesServiceNummer = KlantenServiceNummer;
            ContactServiceNummer = KlantenServiceNummer;
            SupportEmail = "support@helpdesk.example";

            // Queried once, so a manual that becomes available later is not reflected.
            HasHandleiding = velrorelCommandsVaria.HasVelrorelHandleiding();

            UpdateSetting();
        }

        public void StartTeamViewer()
        {
            _velrorelCommandsVaria.ShowTeamviewer();
        }

        public void UpdateVelrorel()
        {           
            _velrorelCommandsVaria.ControleUpdate();
        }

        public void MailSupport()
        {
            Process.Start(String.Format("mailto:{0}", SupportEmail));
        }

        public void ShowHandleiding()
        {
            _velrorelCommandsVaria.ShowVelrorelHandleiding();
        }

        public void ShowReleaseNotes()
        {
            _velrorelCommandsVaria.ShowReleaseNotes();
        }

        public void SaveSetting()
        {
            // Persists the application's user settings through Settings.Default.
            Settings.Default.Save();
        }

        public void UpdateSetting()
        {
        }
    }
}
