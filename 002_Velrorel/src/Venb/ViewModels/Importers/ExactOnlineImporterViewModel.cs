using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Venb.ViewModels.Importers
{
    /// <summary>
    /// Het scherm om een dossier uit Exact Online te maken. Bij het openen halen de instellingen de
    /// bedrijven met hun boekjaren op de achtergrond op.
    /// </summary>
    public class ExactOnlineImporterViewModel : ToolWindowContentScreen, IExactOnlineImporterViewModel
    {
        public IExactOnlineImportSettingsViewModel ExactOnlineImportSettingsViewModel { get; private set; }

        public ExactOnlineImporterViewModel(IExactOnlineImportSettingsViewModel exactOnlineImportSettingsViewModel)
        {
            ExactOnlineImportSettingsViewModel = exactOnlineImportSettingsViewModel;
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            ExactOnlineImportSettingsViewModel.LaadBedrijven();
        }

        public void Reset()
        {
            ExactOnlineImportSettingsViewModel.Reset();
        }

        /// <summary>
        /// Sluit met true zodra het dossier gemaakt is; de opener neemt het dan over.
        /// </summary>
        public void Importeer()
        {
            ExactOnlineImportSettingsViewModel.Importeer();
            TryClose(ExactOnlineImportSettingsViewModel.Dossier != null);
        }

        public void Annuleer()
        {
            TryClose(false);
        }
    }
}
