/*
 * Returns an INavigationItemViewModel tile for the hoofdaangifte vakken section.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {

    public interface IHoofdaangifteVakkenMenuService {
        INavigationItemViewModel GetNavigationTile();
    }
}
