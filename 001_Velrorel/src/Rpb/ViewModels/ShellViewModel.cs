/*
 * Main shell view model for Rpb: it exposes the title, toolbar and main screen view models to the
 * shell view and forwards key presses to the hotkey mapper. Construction applies the language,
 * runs the first-migration check and requires a valid licence, shutting the application down when
 * either check calls for it. Once the view has loaded, it opens either the default dossier or the
 * dossier described by the command-line arguments.
 */
namespace Velrorel.Rpb.ViewModels
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using Biztax.ViewModels;
    using Biztax.ViewModels.Toolbar;
    using Core.WPF.UserControls.ViewModels.VelrorelWindow;
    using Velrorel.Biztax.Services;
    using Velrorel.Biztax.Services.CommandLineArguments;
    using Velrorel.Biztax.Services.Commands;
    using Velrorel.Core.WPF.Windows.ViewModels;
    using Caliburn.Micro;
    using Core.Domain;
    using Core.Services;
    using Core.Services.Commands;
    using WelmeNex.Velrorel.Utility;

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
                // Notifies only on a real change.
                if (value.Equals(_dossierHasErrors)) return;
                _dossierHasErrors = value;
                NotifyOfPropertyChange(() => DossierHasErrors);
            }
        }

        public ShellViewModel(IVelrorelCommandsDossier velrorelCommands, IDossierTitleViewModel dossierTitleViewModel, IToolbarViewModel toolbarViewModel, IHoofdschermViewModel hoofdschermViewModel,
            ICommandLineArgumentsImporterService commandLineArgumentsImporterService, IHotkeyToVelrorelCommandsMapperService hotkeyMapperService, IEnterLicenseDialogService enterLicenseDialogService)
        {
            DossierTitleViewModel = dossierTitleViewModel;
            ToolbarViewModel = toolbarViewModel;
            HoofdschermViewModel = hoofdschermViewModel;
            _velrorelCommands = velrorelCommands;
            _commandLineArgumentsImporterService = commandLineArgumentsImporterService;
            _hotkeyMapperService = hotkeyMapperService;

            Settings.Default.language.SetToCurrentThreadCultures();
            // ShutDown and ShowWarning are passed as callbacks, so the migration check can end the
            // application or show a warning through the dossier title view model.
            FirstMigration.CheckStatus(BiztaxModules.Rpb, ShutDown, dossierTitleViewModel.ShowWarning);

            // A licence is always required; when the dialog does not yield a valid one, the
            // application shuts down.
            if (!enterLicenseDialogService.CheckLicenseAndPromptUserIfInvalid()) //Altijd een licentie vereist
            {
                ShutDown();
            }
        }

        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);

            var args = Environment.GetCommandLineArgs();
            // The first argument is the executable path, so a length of 1 means there are no user
            // arguments and the default dossier opens; otherwise the arguments are imported.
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
