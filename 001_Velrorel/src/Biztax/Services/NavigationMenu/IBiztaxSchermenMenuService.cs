/*
 * Creates one INavigationMenuEntryViewModel for the Biztax schermen menu.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IBiztaxSchermenMenuService {
        INavigationMenuEntryViewModel CreateMenuEntry();
    }
}
