/*
 * Creates an INavigationMenuEntryViewModel for the memo menu.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IMemoMenuService {
        INavigationMenuEntryViewModel CreateMenuEntry();
    }
}
