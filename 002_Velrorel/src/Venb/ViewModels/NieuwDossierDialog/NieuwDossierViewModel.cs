using System;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Venb.ViewModels.NieuwDossierDialog
{
    /// <summary>
    /// New-file dialog of the Venb module: a new dossier or an import (DossierKeuze), and the
    /// calculation regime. Exactly one of the two regime options is always true.
    /// </summary>
    public class NieuwDossierViewModel : Screen, IToolWindowContentScreen
    {
        private readonly ISettingsHelper _settingsHelper;
        private bool _hervormingVanaf2019 = true;
        private bool _oudSysteem;
        private NieuwVenbDossierKeuzes _dossierKeuze;

        public Berekeningsprotocol Berekeningsprotocol { get; private set; }

        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;

        public NieuwVenbDossierKeuzes DossierKeuze
        {
            get { return _dossierKeuze; }
            set
            {
                if (value == _dossierKeuze) return;
                _dossierKeuze = value;
                NotifyOfPropertyChange(() => DossierKeuze);
            }
        }

        /// <summary>
        /// Whether this dialog is shown for a new dossier; kept in the settings.
        /// </summary>
        public bool ToonNieuwDossierDialoog
        {
            get { return _settingsHelper.ToonNieuwDossierDialoog(); }
            set
            {
                if (value == _settingsHelper.ToonNieuwDossierDialoog()) return;
                _settingsHelper.SetToonNieuwDossierDialoog(value);
                _settingsHelper.Save();
                NotifyOfPropertyChange(() => ToonNieuwDossierDialoog);
            }
        }

        public bool HervormingVanaf2019
        {
            get { return _hervormingVanaf2019; }
            set
            {
                if (value.Equals(_hervormingVanaf2019)) return;
                _hervormingVanaf2019 = value;
                NotifyOfPropertyChange(() => HervormingVanaf2019);
            }
        }

        public bool OudSysteem
        {
            get { return _oudSysteem; }
            set
            {
                if (value.Equals(_oudSysteem)) return;
                _oudSysteem = value;
                NotifyOfPropertyChange(() => OudSysteem);
            }
        }

        public NieuwDossierViewModel(ISettingsHelper settingsHelper)
        {
            if (settingsHelper == null) throw new ArgumentNullException("settingsHelper");
            _settingsHelper = settingsHelper;

            // The two regime options behave like radio buttons; clearing both falls back to the
            // reform regime, so the dialog never lacks a choice.
            PropertyChanged += (sender, args) =>
            {
                switch (args.PropertyName)
                {
                    case "HervormingVanaf2019":
                        if (HervormingVanaf2019) OudSysteem = false;
                        break;
                    case "OudSysteem":
                        if (OudSysteem) HervormingVanaf2019 = false;
                        break;
                }
                if (!HervormingVanaf2019 && !OudSysteem)
                {
                    HervormingVanaf2019 = true;
                }
            };
        }

        public void DossierAanmaken()
        {
            if (HervormingVanaf2019)
            {
                Berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
            }
            if (OudSysteem)
            {
                Berekeningsprotocol = Berekeningsprotocol.OudSysteem;
            }
            Close(true);
        }

        /// <summary>
        /// The tool window is told first, so it closes with the same dialog result.
        /// </summary>
        private void Close(bool? result)
        {
            if (OnToolWindowTryClosing != null)
                OnToolWindowTryClosing(this, new ToolWindowContentScreenCloseEventArgs(result));
            TryClose(result);
        }
    }
}
