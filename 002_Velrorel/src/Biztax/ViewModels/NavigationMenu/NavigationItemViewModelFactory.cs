using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Domain.Navigation;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// Builds the view model tree of a navigation item. Without given child view models, the
    /// children of the item get view models of their own, with no display style.
    /// </summary>
    public class NavigationItemViewModelFactory : INavigationItemViewModelFactory
    {
        public INavigationItemViewModel Create(INavigationItem item)
        {
            return Create(item, NavigationChildItemDisplayStyle.None);
        }

        public INavigationItemViewModel Create(INavigationItem item, NavigationChildItemDisplayStyle childItemDisplayStyle)
        {
            var childVms = item.Children.Select(child => Create(child)).ToList();
            return Create(item, childVms, childItemDisplayStyle);
        }

        public INavigationItemViewModel Create(INavigationItem item, IList<INavigationItemViewModel> childVms, NavigationChildItemDisplayStyle childItemDisplayStyle)
        {
            return new NavigationItemViewModel(item, childVms, childItemDisplayStyle);
        }
    }
}
