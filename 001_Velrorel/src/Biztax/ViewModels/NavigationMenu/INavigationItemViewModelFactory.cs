/*
 * Creates navigation item view models from an INavigationItem; the overloads add a child display
 * style and then a ready-made list of child view models.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface INavigationItemViewModelFactory
{
    INavigationItemViewModel Create(INavigationItem item);
    INavigationItemViewModel Create(INavigationItem item, NavigationChildItemDisplayStyle childItemDisplayStyle);
    INavigationItemViewModel Create(INavigationItem item, IList<INavigationItemViewModel> childVms, NavigationChildItemDisplayStyle childItemDisplayStyle);
}
