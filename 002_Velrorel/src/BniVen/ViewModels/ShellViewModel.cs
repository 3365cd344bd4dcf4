/*
 * Top-level window view model for the BniVen module. It exposes the title, toolbar and main-screen
 * child view models for binding and routes key presses to the hotkey mapper. The constructor
 * applies the language setting to the thread cultures, then runs a first-migration check and a
 * license check, either of which may shut the application down. Once the view is loaded, it either
 * opens the default dossier or hands the command-line arguments to the importer.
 */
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


namespace Velrorel.BniVen.ViewModels
{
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
            get
            {
                return _dossierHasErrors;
            }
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

            // Runs first, so the cultures are already set when the migration check and the license
            // dialog run.
            WelmeNex.Velrorel.Utility.Settings.Default.language.SetToCurrentThreadCultures();

            // ShutDown and the title's ShowWarning are passed to CheckStatus as callbacks.
            FirstMigration.CheckStatus(BiztaxModules.BniVen, ShutDown, dossierTitleViewModel.ShowWarning);

            // When the license check fails, the application is asked to shut down, but
            // construction still finishes normally.
            if (!enterLicenseDialogService.CheckLicenseAndPromptUserIfInvalid())
            {
                ShutDown();
            }
        }

        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);
            // Environment.GetCommandLineArgs puts the program path at index 0, so a length of 1
            // means no arguments were given.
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

        /// <summary>
        /// Static because it only touches Application.Current. It serves as the migration callback
        /// and runs after a failed license check.
        /// </summary>
        private static void ShutDown()
        {
            Application.Current.Shutdown();
        }
    }
}
