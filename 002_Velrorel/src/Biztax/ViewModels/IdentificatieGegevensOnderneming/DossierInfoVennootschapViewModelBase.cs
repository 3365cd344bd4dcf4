using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Base of the identification screens: each shows (a part of) the company details of the
    /// current dossier, and follows the dossier when another one is opened or made.
    /// </summary>
    public abstract class DossierInfoVennootschapViewModelBase : Screen
    {
        private IDossierInfoVennootschap _dossierInfoVennootschap;

        public IDossierInfoVennootschap DossierInfoVennootschap
        {
            get { return _dossierInfoVennootschap; }
            set
            {
                if (Equals(value, _dossierInfoVennootschap)) return;
                _dossierInfoVennootschap = value;
                NotifyOfPropertyChange(() => DossierInfoVennootschap);
            }
        }

        protected DossierInfoVennootschapViewModelBase(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer.Dossier != null)
                DossierInfoVennootschap = currentDossierContainer.Dossier.DossierInfoVennootschap;
            currentDossierContainer.OnDossierChanged += (sender, args) => DossierInfoVennootschap = args.NewDossier.DossierInfoVennootschap;
        }
    }
}
