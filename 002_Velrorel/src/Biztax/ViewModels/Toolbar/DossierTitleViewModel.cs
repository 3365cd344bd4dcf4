using System.ComponentModel;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.ViewModels.Toolbar
{
    /// <summary>
    /// Title of the open dossier in the toolbar: its file name (or the suggested name of a dossier
    /// not saved yet), with a star while there are unsaved changes, and a warning text that the
    /// shell can show next to it.
    /// </summary>
    public class DossierTitleViewModel : Screen, IDossierTitleViewModel
    {
        private IDossierBiztaxModule _dossier;
        private string _warning;
        private string _warningTooltip;

        public string Title
        {
            get
            {
                if (_dossier == null) return string.Empty;
                var naam = string.IsNullOrEmpty(_dossier.FileName) ? _dossier.GetSuggestedFileName() : _dossier.FileName;
                return _dossier.IsDirty ? naam + " *" : naam;
            }
        }

        public string Warning
        {
            get { return _warning; }
            private set
            {
                if (value == _warning) return;
                _warning = value;
                NotifyOfPropertyChange(() => Warning);
                NotifyOfPropertyChange(() => HasWarning);
            }
        }

        public string WarningTooltip
        {
            get { return _warningTooltip; }
            private set
            {
                if (value == _warningTooltip) return;
                _warningTooltip = value;
                NotifyOfPropertyChange(() => WarningTooltip);
            }
        }

        public bool HasWarning
        {
            get { return !string.IsNullOrEmpty(Warning); }
        }

        public DossierTitleViewModel(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer.Dossier != null)
                SetDossier(currentDossierContainer.Dossier);
            currentDossierContainer.OnDossierChanged += (sender, args) => SetDossier(args.NewDossier);
        }

        public void ShowWarning(string msg, string tooltip)
        {
            Warning = msg;
            WarningTooltip = tooltip;
        }

        private void SetDossier(IDossierBiztaxModule dossier)
        {
            if (_dossier != null) _dossier.PropertyChanged -= DossierPropertyChanged;
            _dossier = dossier;
            if (_dossier != null) _dossier.PropertyChanged += DossierPropertyChanged;
            NotifyOfPropertyChange(() => Title);
        }

        private void DossierPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The file name changes on save as, the dirty flag on every edit and save.
            NotifyOfPropertyChange(() => Title);
        }
    }
}
