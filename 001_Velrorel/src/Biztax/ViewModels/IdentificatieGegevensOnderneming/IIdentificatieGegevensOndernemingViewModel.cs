/*
 * Caliburn.Micro screen that exposes four child view models as get-only properties, so the
 * implementation fixes the set of sub-screens.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    public interface IIdentificatieGegevensOndernemingViewModel : IScreen
    {
        IWettelijkeOndernemingsGegevensViewModel WettelijkeOndernemingsGegevens { get; }
        IAdresGegevensOndernemingViewModel AdresGegevensOnderneming { get; }
        IBankgegevensViewModel Bankgegevens { get; }
        IContactGegevensViewModel ContactGegevens { get; }
    }
}
