/*
 * Returns an INavigationItemViewModel tile for the fiscale bijlagen section.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IFiscaleBijlagenMenuService {
        INavigationItemViewModel GetNavigationTile();
    }
}
