/*
 * Navigation operations: to any Caliburn.Micro screen, or to two fixed destinations.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    public interface INavigationService
    {
        void NavigateTo(IScreen screen);
        void NavigateToDossierGegevens();
        void NavigateToBerekeningGegevens();
    }
}
