/*
 * Checks for an application update and, if one is found, shuts the WPF application down once the
 * dossier persistence service agrees to exit. The update controller is given two callbacks: one to
 * shut down and one to show an error dialog. Both dialogs reuse the single injected tool window,
 * putting different content in it, at 450 by 280. T fixes the dossier file type the persistence
 * service works with.
 */
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Core.Desktop.WinForms.Updates;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;
using Settings = WelmeNex.Velrorel.Utility.Settings;
using Translations = WelmeNex.Velrorel.Utility.Translations;

namespace Velrorel.Biztax.Services.Update
{
    public class ControleUpdateService<T> : IControleUpdateService where T : class, IDossierFile, new()
    {

        private readonly IUpdateBeschikbaarEnInstallerenViewModel _updateBeschikbaarEnInstallerenViewModel;
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindowViewModel;
        private readonly IWindowManager _windowManager;
        private readonly IDossierPersistenceService<T> _dossierPersistenceService;

        public ControleUpdateService(IDossierPersistenceService<T> dossierPersistenceService, IUpdateBeschikbaarEnInstallerenViewModel updateBeschikbaarEnInstallerenViewModel,
            IVelrorelToolWindowViewModel velrorelToolWindowViewModel, IWindowManager windowManager)
        {
            _dossierPersistenceService = dossierPersistenceService;
            _updateBeschikbaarEnInstallerenViewModel = updateBeschikbaarEnInstallerenViewModel;
            _velrorelToolWindowViewModel = velrorelToolWindowViewModel;
            _windowManager = windowManager;
        }

        public void CheckForUpdateAndInstall()
        {

            // A new controller is created on each check. On error it calls back with a string,
            // which is ignored here, and a fixed error dialog is shown instead.
            var winFormsUpdateController = new WinFormsUpdateController(null) { ExitApplication = () => Application.Current.Shutdown(), ShowFoutTijdensUpdatenDialoog = s => ShowFoutTIjdensUpdateDialoog() };
            var updateResultaat = winFormsUpdateController.CheckUpdate(true, false);

            // Only a true result leads to a shutdown attempt. If Exit returns false, the
            // application keeps running even though an update was found.
            if (updateResultaat)
            {
                if (_dossierPersistenceService.Exit())
                {
                    Application.Current.Shutdown();
                }
            }
        }

        /// <summary>
        /// Creates a new error view model on each call but reuses the shared tool window to show
        /// it.
        /// </summary>
        public void ShowFoutTIjdensUpdateDialoog()
        {
            var viewModel = new FoutTijdensUpdateViewModel();
            _velrorelToolWindowViewModel.Set(Translations.T_Fout_tijdens_update, viewModel);
                        _windowManager.ShowDialog(_velrorelToolWindowViewModel, null, new Dictionary<string, object>
                {
                    {"Width", 450},
                    {"Height", 280}
                });
        }

        /// <summary>
        /// Returns the dialog's nullable result unchanged to the caller.
        /// </summary>
        public bool? ShowUpdateBeschikbaarAndInstallDialog(string newVersion)
        {
            _updateBeschikbaarEnInstallerenViewModel.Set(newVersion);

            _velrorelToolWindowViewModel.Set(Velrorel.Core.Resources.Translations.OpstartModule.VelrorelOpstartModuleTranslations.UpdateBeschikbaar, _updateBeschikbaarEnInstallerenViewModel);
                 var result = _windowManager.ShowDialog(_velrorelToolWindowViewModel, null, new Dictionary<string, object>
                {
                    {"Width", 450},
                    {"Height", 280}
                });

            // Saves the settings after the dialog closes, whatever the user chose.
            Settings.Default.Save();
            return result;
        }
    }
}
