/*
 * Shows a modal, fixed-size tool window for an expired or cancelled license. Set must be called
 * first to pass the three license parts to the view model, because ShowDialog only places that
 * view model in the shared tool window and shows it. The dialog result is discarded.
 */
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.UserControls.ViewModels
{
    public class LicenseExpiredDialogService : ILicenseExpiredDialogService
    {
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindowVm;
        private readonly LicenseExpiredViewModel _licenseExpiredVm;
        private readonly IWindowManager _windowManager;

        public LicenseExpiredDialogService(
            IVelrorelToolWindowViewModel velrorelToolWindowVm, 
            LicenseExpiredViewModel licenseExpiredVm, 
            IWindowManager windowManager)
        {
            _velrorelToolWindowVm = velrorelToolWindowVm;
            _licenseExpiredVm = licenseExpiredVm;
            _windowManager = windowManager;
            // This handler shuts the application down whenever the view model asks to close, and
            // its Ok action does exactly that.
            _licenseExpiredVm.OnToolWindowTryClosing += (sender, args) => Application.Current.Shutdown();
        }

        public void ShowDialog()
        {
            _velrorelToolWindowVm.Set(VelrorelOpstartModuleTranslations.LicentieGeannuleerdCaption, _licenseExpiredVm);

            // Caption buttons are hidden and resizing is disabled. Width and Height are in
            // device-independent units.
            _windowManager.ShowDialog(_velrorelToolWindowVm, null, new Dictionary<string, object>()
            {
                { "ResizeMode", ResizeMode.NoResize },
                { "Width", 450 },
                { "Height", 200 },
                {"ShowCloseButton", false },
                {"ShowMaxRestoreButton", false },
                {"ShowMinButton", false },
                {"WindowStartupLocation", WindowStartupLocation.CenterScreen }
            });
        }

        public void Set(string k, string l, string m)
        {
            _licenseExpiredVm.Set(k, l, m);
        }
    }
}
