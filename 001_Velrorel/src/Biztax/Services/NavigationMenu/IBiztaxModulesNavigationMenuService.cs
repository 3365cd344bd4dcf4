/*
 * Builds the INavigationMenuViewModel for the Biztax modules.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IBiztaxModulesNavigationMenuService {
        INavigationMenuViewModel CreateNavigationMenu();
    }
}
