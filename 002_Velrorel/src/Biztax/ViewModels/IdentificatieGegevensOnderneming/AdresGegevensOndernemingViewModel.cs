using Velrorel.Biztax.Domain;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Address of the company: street, number, postcode, municipality and country.
    /// </summary>
    public class AdresGegevensOndernemingViewModel : DossierInfoVennootschapViewModelBase, IAdresGegevensOndernemingViewModel
    {
        public AdresGegevensOndernemingViewModel(ICurrentDossierContainer currentDossierContainer)
            : base(currentDossierContainer)
        {
        }
    }
}
