using Velrorel.Biztax.Domain;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Contact details of the company: phone, mobile, e-mail and website.
    /// </summary>
    public class ContactGegevensViewModel : DossierInfoVennootschapViewModelBase, IContactGegevensViewModel
    {
        public ContactGegevensViewModel(ICurrentDossierContainer currentDossierContainer)
            : base(currentDossierContainer)
        {
        }
    }
}
