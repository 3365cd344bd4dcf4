using Velrorel.Biztax.Domain;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Legal details of the company: name, legal form, sector and register.
    /// </summary>
    public class WettelijkeOndernemingsGegevensViewModel : DossierInfoVennootschapViewModelBase, IWettelijkeOndernemingsGegevensViewModel
    {
        public WettelijkeOndernemingsGegevensViewModel(ICurrentDossierContainer currentDossierContainer)
            : base(currentDossierContainer)
        {
        }
    }
}
