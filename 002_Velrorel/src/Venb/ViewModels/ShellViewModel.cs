using Caliburn.Micro;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Toolbar;
using Velrorel.Core.Domain;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using System;
using System.Windows;
using System.Windows.Input;

namespace Velrorel.Venb.ViewModels
{
    /// <summary>
    /// Main window of the Venb module: title, toolbar and main screen. It runs the migration and
    /// licence checks while it is built and opens a file once the view is loaded.
    /// </summary>
    public class ShellViewModel : Screen, IShellViewModel
    {
        private readonly IVelrorelCommandsDossier _velrorelCommands;
        private readonly ICommandLineArgumentsImporterService _commandLineArgumentsImporterService;
        private readonly IHotkeyToVelrorelCommandsMapperService _hotkeyMapperService;

        private bool _dossierHasErrors;

        public IDossierTitleViewModel DossierTitleViewModel { get; private set; }
        public IToolbarViewModel ToolbarViewModel { get; private set; }
        public IHoofdschermViewModel HoofdschermViewModel { get; private set; }

        public bool DossierHasErrors
        {
            get { return _dossierHasErrors; }
            set
            {
                if (value.Equals(_dossierHasErrors)) return;
                _dossierHasErrors = value;
                NotifyOfPropertyChange(() => DossierHasErrors);
            }
        }

        public ShellViewModel(IVelrorelCommandsDossier velrorelCommands, IDossierTitleViewModel dossierTitleViewModel, IToolbarViewModel toolbarViewModel, IHoofdschermViewModel hoofdschermViewModel, ICommandLineArgumentsImporterService commandLineArgumentsImporterService, IHotkeyToVelrorelCommandsMapperService hotkeyMapperService, IEnterLicenseDialogService enterLicenseDialogService)
        {
            DossierTitleViewModel = dossierTitleViewModel;
            ToolbarViewModel = toolbarViewModel;
            HoofdschermViewModel = hoofdschermViewModel;

            _velrorelCommands = velrorelCommands;
            _commandLineArgumentsImporterService = commandLineArgumentsImporterService;
            _hotkeyMapperService = hotkeyMapperService;

            // Set first, so the dialogs of the migration and licence checks use the chosen language.
            WelmeNex.Velrorel.Utility.Settings.Default.language.SetToCurrentThreadCultures();

            FirstMigration.CheckStatus(BiztaxModules.Venb, ShutDown, dossierTitleViewModel.ShowWarning);

            if (!enterLicenseDialogService.CheckLicenseAndPromptUserIfInvalid())
            {
                ShutDown();
            }
        }

        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);
            // The first argument is the program path: with no other argument the default dossier
            // opens, otherwise the arguments are imported.
            var commandLineArgs = Environment.GetCommandLineArgs();
            if (commandLineArgs.Length <= 1)
                _velrorelCommands.DefaultDossier();
            else
                _commandLineArgumentsImporterService.LoadCommandLineArguments(commandLineArgs);
        }

        public void KeyDown(KeyEventArgs keyEventArgs)
        {
            _hotkeyMapperService.Process(keyEventArgs);
        }

        private static void ShutDown()
        {
            Application.Current.Shutdown();
        }
    }
}
