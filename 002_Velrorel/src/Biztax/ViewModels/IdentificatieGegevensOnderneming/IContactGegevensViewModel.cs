/*
 * Marker screen contract for the contact details part, implemented by ContactGegevensViewModel.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    public interface IContactGegevensViewModel : IScreen
    {
    }
}
