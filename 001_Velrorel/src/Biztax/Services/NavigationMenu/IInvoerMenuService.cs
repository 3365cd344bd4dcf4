/*
 * Creates the invoer menu entry, typed as INavigationItemViewModel rather than
 * INavigationMenuEntryViewModel.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu {
    public interface IInvoerMenuService { 
        INavigationItemViewModel CreateMenuEntry();
    }
}
