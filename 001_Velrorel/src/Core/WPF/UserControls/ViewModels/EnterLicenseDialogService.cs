/*
 * Checks the stored license at startup and, when it is not valid, shows the license entry screen
 * as a modal, fixed-size tool window. The shared tool window view model is filled with the entry
 * view model before it is shown. After the dialog closes, the license held by the entry view model
 * is copied into License. A positive dialog result then makes that license the global one.
 */
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;

namespace Velrorel.Core.WPF.UserControls.ViewModels
{
    public class EnterLicenseDialogService : IEnterLicenseDialogService
    {
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindowVm;
        private readonly EnterLicenseViewModel _enterLicenseVm;
        private readonly IWindowManager _windowManager;

        public EnterLicenseDialogService(
            IVelrorelToolWindowViewModel velrorelToolWindowVm, 
            EnterLicenseViewModel enterLicenseVm, 
            IWindowManager windowManager)
        {
            _velrorelToolWindowVm = velrorelToolWindowVm;
            _enterLicenseVm = enterLicenseVm;
            _windowManager = windowManager;

            // This handler shuts the application down whenever the entry view model raises a close
            // request.
            _enterLicenseVm.OnToolWindowTryClosing += (sender, args) => Application.Current.Shutdown();
        }

        public VelrorelLicense License { get; private set; }

        public bool CheckLicenseAndPromptUserIfInvalid()
        {
            var license = GlobalSettings.Default.License;
            // A valid stored license skips the dialog entirely and returns true.
            if (!license.IsValid())
            {
                var retVal = ShowDialog();
                if (retVal)
                {
                    GlobalSettings.Default.SetLicense(License);
                    return true;
                }

                return false;
            }

            return true;
        }

        private bool ShowDialog()
        {
            _velrorelToolWindowVm.Set(VelrorelOpstartModuleTranslations.Licentie, _enterLicenseVm);
                  
            var result = _windowManager.ShowDialog(_velrorelToolWindowVm, null, new Dictionary<string, object>()
            {
                { "ResizeMode", ResizeMode.NoResize },
                { "Width", 450 },
                { "Height", 250 },
                {"ShowCloseButton", false },
                {"ShowMaxRestoreButton", false },
                {"ShowMinButton", false },
                {"WindowStartupLocation", WindowStartupLocation.CenterScreen }
            });

            // Read after the modal call returns, so it holds whatever the entry view model last
            // accepted.
            License = _enterLicenseVm.License;
            
            // A null result counts as false.
            return result.HasValue && result.Value;
        }
    }
}
