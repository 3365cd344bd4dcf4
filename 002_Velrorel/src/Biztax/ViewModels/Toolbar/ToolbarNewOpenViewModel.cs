using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Biztax.ViewModels.Toolbar
{
    /// <summary>
    /// Left part of the toolbar: new, open (also from the recent dossiers), save, save as and print.
    /// Each button hands on to the dossier commands of the module.
    /// </summary>
    public class ToolbarNewOpenViewModel : Screen, IToolbarNewOpenViewModel
    {
        private readonly IVelrorelCommandsDossier _commands;
        private bool _canAfdrukken = true;

        public IEnumerable<string> RecenteDossiers
        {
            get { return _commands.RecenteDossiers; }
        }

        /// <summary>
        /// Choosing a dossier from the recent list opens it (the list binds its selection here).
        /// </summary>
        public string SelectedRecenteDossier
        {
            get { return null; }
            set
            {
                if (!string.IsNullOrEmpty(value)) OpenRecentDossier(value);
            }
        }

        public bool CanAfdrukken
        {
            get { return _canAfdrukken; }
            private set
            {
                if (value == _canAfdrukken) return;
                _canAfdrukken = value;
                NotifyOfPropertyChange(() => CanAfdrukken);
            }
        }

        public ToolbarNewOpenViewModel(IVelrorelCommandsDossier commands)
        {
            _commands = commands;
        }

        public void IsPrintButtonEnabled(bool v)
        {
            CanAfdrukken = v;
        }

        public void Nieuw()
        {
            _commands.DossierNewOrImport();
            NotifyOfPropertyChange(() => RecenteDossiers);
        }

        public void Openen()
        {
            _commands.DossierLoad();
            NotifyOfPropertyChange(() => RecenteDossiers);
        }

        public void OpenRecentDossier(string filename)
        {
            _commands.LoadSpecificDossier(filename);
            NotifyOfPropertyChange(() => RecenteDossiers);
            NotifyOfPropertyChange(() => SelectedRecenteDossier);
        }

        public void Opslaan()
        {
            _commands.DossierSave();
            NotifyOfPropertyChange(() => RecenteDossiers);
        }

        public void OpslaanAls()
        {
            _commands.DossierSaveAs();
            NotifyOfPropertyChange(() => RecenteDossiers);
        }

        public void Afdrukken()
        {
            _commands.Afdrukken();
        }
    }
}
