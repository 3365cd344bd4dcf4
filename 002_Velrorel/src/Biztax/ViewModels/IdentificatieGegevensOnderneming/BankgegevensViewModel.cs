using Velrorel.Biztax.Domain;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Bank account of the company (IBAN and BIC).
    /// </summary>
    public class BankgegevensViewModel : DossierInfoVennootschapViewModelBase, IBankgegevensViewModel
    {
        public BankgegevensViewModel(ICurrentDossierContainer currentDossierContainer)
            : base(currentDossierContainer)
        {
        }
    }
}
