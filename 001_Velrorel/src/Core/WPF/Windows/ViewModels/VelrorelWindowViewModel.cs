/*
 * Main window view model that holds the menu, language and shell view models and decides whether
 * the application may close. CloseApplication asks the dossier commands for permission and then
 * deactivates the shell. A language switch goes through the same check, then flips and saves the
 * language setting and restarts the application.
 */
using System;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using System.Windows.Input;
using WelmeNex.Velrorel.Utility;
using Application = System.Windows.Forms.Application;
using Caliburn.Micro;
// ReSharper disable once CheckNamespace

namespace Velrorel.Core.WPF.Windows.ViewModels
{
    public class VelrorelWindowViewModel : Screen, IVelrorelWindowViewModel
    {
        private readonly IVelrorelCommandsDossier _velrorelCommandsDossier;
        private bool _isClosingViaSwitchLanguage;

        public VelrorelWindowViewModel(IVelrorelCommandsDossier velrorelCommandsDossier, IVelrorelModuleWindowInfo velrorelModuleWindowInfo, IVelrorelHomeButtonViewModel velrorelHomeButtonViewModel, IOverVelrorelMenuItemViewModel overVelrorelMenuItemViewModel, ISupportMenuItemViewModel supportMenuItemViewModel, IMyAboMenuItemViewModel myAboMenuItemViewModel, ILanguageViewModel languageViewModel, IShellViewModel shellViewModel)
        {
            _velrorelCommandsDossier = velrorelCommandsDossier;

            // Six of the eight dependencies throw ArgumentNullException when null, before any of
            // them is exposed through a property.
            if (velrorelModuleWindowInfo == null) throw new ArgumentNullException("velrorelModuleWindowInfo");
            if (velrorelHomeButtonViewModel == null) throw new ArgumentNullException("velrorelHomeMenuViewModel");
            if (overVelrorelMenuItemViewModel == null) throw new ArgumentNullException("overVelrorelMenuItemViewModel");
            if (supportMenuItemViewModel == null) throw new ArgumentNullException("supportMenuItemViewModel");
            if (myAboMenuItemViewModel == null) throw new ArgumentNullException("myAboMenuItemViewModel");
            if (shellViewModel == null) throw new ArgumentNullException("shellViewModel");

            VelrorelModuleWindowInfo = velrorelModuleWindowInfo;
            VelrorelHomeButtonViewModel = velrorelHomeButtonViewModel;
            OverVelrorelMenuItemViewModel = overVelrorelMenuItemViewModel;
            SupportMenuItemViewModel = supportMenuItemViewModel;
            MyAboMenuItemViewModel = myAboMenuItemViewModel;
            LanguageViewModel = languageViewModel;
            ShellViewModel = shellViewModel;

            // When the close is refused, nothing happens and the user stays in the current
            // language and session.
            LanguageViewModel.OnSwitchLanguage += (sender, args) =>
            {
                if (CloseApplication())
                {
                    // The flag is set before the restart, so any later CloseApplication call, such
                    // as the one from the window's Closing handler, returns true without asking
                    // DossierExit again.
                    _isClosingViaSwitchLanguage = true;
                    // The switched language is applied to the current thread cultures and saved
                    // before Application.Restart, so it is stored when the process starts over.
                    Settings.Default.language = Settings.Default.language.GetSwitched();
                    Settings.Default.language.SetToCurrentThreadCultures();
                    Settings.Default.Save();
                    Application.Restart();
                }
            };
        }

        public IVelrorelModuleWindowInfo VelrorelModuleWindowInfo { get; private set; }
        public IVelrorelHomeButtonViewModel VelrorelHomeButtonViewModel { get; private set; }
        public IOverVelrorelMenuItemViewModel OverVelrorelMenuItemViewModel { get; private set; }
        public ISupportMenuItemViewModel SupportMenuItemViewModel { get; private set; }
        public IMyAboMenuItemViewModel MyAboMenuItemViewModel { get; private set; }
        public ILanguageViewModel LanguageViewModel { get; private set; }
        public IShellViewModel ShellViewModel { get; private set; }

        public bool IsInternalTestVersion1 { get; }
        public bool IsInternalTestVersion2 { get; }
        public bool IsInternalTestVersion3 { get; }
        public bool IsBetaVersion { get; }

        /// <summary>
        /// The shell is deactivated with close set to true only when DossierExit agrees, and the
        /// result is then true. Once a language switch has begun, the result is always true.
        /// </summary>
        public bool CloseApplication()
        {
            if (_isClosingViaSwitchLanguage)
                return true;

            // A false result here leaves the shell active, and VelrorelWindowView turns it into a
            // cancelled window close.
            if (!_velrorelCommandsDossier.DossierExit())
                return false;

            ShellViewModel.Deactivate(true);
            return true;
        }

        /// <summary>
        /// Passes the key event unchanged to the shell view model.
        /// </summary>
        public void KeyDown(KeyEventArgs keyEventArgs)
        {
            ShellViewModel.KeyDown(keyEventArgs);
        }
    }
}
