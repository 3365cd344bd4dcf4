/*
 * Top-level view model of the module window. It exposes the title, toolbar and main screen view
 * models and checks the migration status and the license when it is constructed. When the view
 * loads, it opens either the default dossier or passes the command-line arguments to the importer.
 * Key presses go to the hotkey mapper, and the static ShutDown ends the WPF application.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Caliburn.Micro;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Toolbar;
using Velrorel.Core.Domain;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.ViewModels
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

        /// <summary>
        /// Notifies only when the value changes.
        /// </summary>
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

        public ShellViewModel(IVelrorelCommandsDossier velrorelCommands,
                              IDossierTitleViewModel dossierTitleViewModel,
                              IToolbarViewModel toolbarViewModel,
                              IHoofdschermViewModel hoofdschermViewModel,
                              ICommandLineArgumentsImporterService commandLineArgumentsImporterService,
                              IHotkeyToVelrorelCommandsMapperService hotkeyMapperService,
                              IEnterLicenseDialogService enterLicenseDialogService)
        {
            DossierTitleViewModel = dossierTitleViewModel;
            ToolbarViewModel = toolbarViewModel;
            HoofdschermViewModel = hoofdschermViewModel;

            _velrorelCommands = velrorelCommands;
            _commandLineArgumentsImporterService = commandLineArgumentsImporterService;
            _hotkeyMapperService = hotkeyMapperService;

            // Cultures are set first, so translated text from the checks below uses the saved
            // language.
            Settings.Default.language.SetToCurrentThreadCultures();

            // The migration check gets ShutDown as its stop callback and the title view model's
            // ShowWarning for warnings.
            Velrorel.Biztax.Services.FirstMigration.CheckStatus(BiztaxModules.Rpb, ShutDown, dossierTitleViewModel.ShowWarning);

            // If the license stays invalid after the prompt, the application shuts down.
            if (!enterLicenseDialogService.CheckLicenseAndPromptUserIfInvalid())
            {
                ShutDown();
            }
        }

        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);

            // The first element is the program path, so a length of one means there are no
            // arguments and the default dossier opens; otherwise the arguments go to the importer.
            string[] args = Environment.GetCommandLineArgs();

            if (args.Length <= 1)
                _velrorelCommands.DefaultDossier();
            else
                _commandLineArgumentsImporterService.LoadCommandLineArguments(args);
        }

        public void KeyDown(KeyEventArgs keyEventArgs)
        {
            _hotkeyMapperService.Process(keyEventArgs);
        }

        private static void ShutDown() => Application.Current.Shutdown();
    }
}
