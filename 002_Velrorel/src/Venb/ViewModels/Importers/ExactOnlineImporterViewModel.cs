using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Services.Importers.ExactOnline;

namespace Velrorel.Venb.ViewModels.Importers
{
    /// <summary>
    /// Het scherm om een dossier uit Exact Online te maken. Bij het openen worden de bedrijven met
    /// hun boekjaren op de achtergrond opgehaald en aan de instellingen gegeven.
    /// </summary>
    public class ExactOnlineImporterViewModel : ToolWindowContentScreen, IExactOnlineImporterViewModel
    {
        private readonly IExactOnlineVenbLoader _loader;

        public IExactOnlineImportSettingsViewModel ExactOnlineImportSettingsViewModel { get; private set; }

        public ExactOnlineImporterViewModel(IExactOnlineImportSettingsViewModel exactOnlineImportSettingsViewModel, IExactOnlineVenbLoader loader)
        {
            ExactOnlineImportSettingsViewModel = exactOnlineImportSettingsViewModel;
            _loader = loader;
            _loader.OnBedrijfsGegevensImported += (sender, args) => ExactOnlineImportSettingsViewModel.Set(args.ExactOnlineBedrijfsGegevens);
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            Reset();
            _loader.LoadBedrijvenMetBoekjarenAsync();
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
            var settings = ExactOnlineImportSettingsViewModel as ExactOnlineImportSettingsViewModel;
            if (settings != null) settings.Importeer();
            TryClose(ExactOnlineImportSettingsViewModel.Dossier != null);
        }

        public void Annuleer()
        {
            TryClose(false);
        }
    }
}
