using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels
{
    /// <summary>
    /// Schermpje waarop de fiscale gegevens en de identificatiegegevens van de onderneming te zien zijn.
    /// </summary>
    public interface IDossierGegevensViewModel : IScreen
    {
        /// <summary>
        /// Both child view models have setters, so they can be assigned after this screen is
        /// constructed.
        /// </summary>
        IIdentificatieGegevensOndernemingViewModel IdentificatieGegevensOndernemingViewModel { get; set; }

        IFiscaleGegevensOndernemingViewModel FiscaleGegevensOndernemingViewModel { get; set; }
    }
}
