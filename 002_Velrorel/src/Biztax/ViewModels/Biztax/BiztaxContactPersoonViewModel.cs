using Velrorel.Biztax.Entities;
using Velrorel.Core.Entities;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Details of the person responsible for the Biztax document. The screen edits a copy of the
    /// dossier's person, so closing with Annuleren leaves the dossier as it was; the caller takes
    /// PersoonCopy over when the screen closes with Ok.
    /// </summary>
    public class BiztaxContactPersoonViewModel : ToolWindowContentScreen, IBiztaxContactPersoonViewModel
    {
        private IBiztaxPersoonGegevens _persoonCopy;

        public IBiztaxPersoonGegevens PersoonCopy
        {
            get { return _persoonCopy; }
            private set
            {
                if (Equals(value, _persoonCopy)) return;
                _persoonCopy = value;
                NotifyOfPropertyChange(() => PersoonCopy);
            }
        }

        public void Set(IDossierBiztaxModule persoonGegevens)
        {
            PersoonCopy = persoonGegevens.BiztaxPersoon == null ? null : persoonGegevens.BiztaxPersoon.CreateCopy();
        }

        public void Ok()
        {
            TryClose(true);
        }

        public void Annuleren()
        {
            TryClose(false);
        }
    }
}
