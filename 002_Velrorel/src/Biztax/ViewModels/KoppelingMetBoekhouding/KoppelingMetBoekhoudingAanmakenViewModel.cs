using System.Collections.Generic;
using System.IO;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
    /// <summary>
    /// Dialog that starts a link with the accounting: either a file exported by the accounting
    /// package, or the trial balance of Exact Online through the shared Exact Online settings
    /// screen. The caller reads the choice back after the tool window closed with Ok.
    /// </summary>
    public class KoppelingMetBoekhoudingAanmakenViewModel : ToolWindowContentScreen, IKoppelingMetBoekhoudingAanmakenViewModel
    {
        private readonly IVelrorelFileDialogs _fileDialogs;
        private KoppelingMetBoekhoudingMethodes _koppelingMethode;
        private string _koppelingBestand;

        public KoppelingMetBoekhoudingAanmakenViewModel(IVelrorelFileDialogs fileDialogs, IExactOnlineImportSettingsViewModel exactOnlineImportSettingsViewModel)
        {
            _fileDialogs = fileDialogs;
            ExactOnlineImportSettingsViewModel = exactOnlineImportSettingsViewModel;
        }

        /// <summary>
        /// Shown inside this dialog when Exact Online is chosen.
        /// </summary>
        public IExactOnlineImportSettingsViewModel ExactOnlineImportSettingsViewModel { get; private set; }

        /// <summary>
        /// Choosing Exact Online fetches its companies into the settings screen.
        /// </summary>
        public KoppelingMetBoekhoudingMethodes KoppelingMethode
        {
            get { return _koppelingMethode; }
            set
            {
                if (value == _koppelingMethode) return;
                _koppelingMethode = value;
                NotifyOfPropertyChange(() => KoppelingMethode);
                if (value == KoppelingMetBoekhoudingMethodes.ExactOnline)
                    ExactOnlineImportSettingsViewModel.LaadBedrijven();
            }
        }

        public string KoppelingBestand
        {
            get { return _koppelingBestand; }
            private set
            {
                if (value == _koppelingBestand) return;
                _koppelingBestand = value;
                NotifyOfPropertyChange(() => KoppelingBestand);
                NotifyOfPropertyChange(() => KoppelingBestandExists);
            }
        }

        public bool KoppelingBestandExists
        {
            get { return !string.IsNullOrEmpty(KoppelingBestand) && File.Exists(KoppelingBestand); }
        }

        /// <summary>
        /// The trial balance that Exact Online gave, null before an import.
        /// </summary>
        public IList<ExactOnlineBalansEntry> BalansEntries
        {
            get { return ExactOnlineImportSettingsViewModel.ExactOnlineBalansEntries; }
        }

        /// <summary>
        /// For a link only the trial balance is read from Exact Online. Called as the dialog opens:
        /// with Exact Online still chosen its companies are fetched again, so no earlier balance
        /// is left.
        /// </summary>
        public void UseExactOnlineImporterEnkelVoorBalans()
        {
            ExactOnlineImportSettingsViewModel.UseKoppelingImporter = true;
            if (KoppelingMethode == KoppelingMetBoekhoudingMethodes.ExactOnline)
                ExactOnlineImportSettingsViewModel.LaadBedrijven();
        }

        /// <summary>
        /// Back to the importer of the whole dossier, as the Exact Online import menu uses it.
        /// </summary>
        public void UseFullExactOnlineImporter()
        {
            ExactOnlineImportSettingsViewModel.UseKoppelingImporter = false;
        }

        /// <summary>
        /// Picks the accounting file (xml or text) and with it the file method; the dialog starts
        /// in the link folder, else the data folder. A cancelled dialog keeps the previous choice.
        /// </summary>
        public void WijzigKoppelingBestand()
        {
            var folder = Settings.Default.LinkMap;
            if (!Directory.Exists(folder))
                folder = Settings.Default.DataMap;

            var result = _fileDialogs.OpenFileDialog(folder, "XML bestand (*.xml)|*.xml|Alle bestanden(*.*)|*.*", false);
            if (result == null || !result.DialogResult) return;

            KoppelingBestand = result.FullFilename;
            KoppelingMethode = KoppelingMetBoekhoudingMethodes.Bestand;
        }

        /// <summary>
        /// With Exact Online the chosen company's trial balance is read before the dialog closes.
        /// </summary>
        public void Ok()
        {
            if (KoppelingMethode == KoppelingMetBoekhoudingMethodes.ExactOnline)
                ExactOnlineImportSettingsViewModel.Importeer();
            ToolWindowTryClose(true);
        }

        public void Annuleren()
        {
            ToolWindowTryClose(false);
        }
    }
}
