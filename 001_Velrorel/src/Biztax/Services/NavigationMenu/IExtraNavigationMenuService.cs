/*
 * Returns an INavigationItemViewModel tile for the extra navigation section.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IExtraNavigationMenuService {
        INavigationItemViewModel GetNavigationTile();
    }
}
