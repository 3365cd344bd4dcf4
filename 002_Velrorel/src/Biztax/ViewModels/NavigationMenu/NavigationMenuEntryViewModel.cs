/*
 * Forwards selection and depth to the wrapped item tree and takes the root item's title as its
 * display name.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// A top-level entry of the navigation menu, wrapping the item tree it opens.
    /// </summary>
    public class NavigationMenuEntryViewModel : Screen, INavigationMenuEntryViewModel
    {
        public INavigationItemViewModel NavigationItemViewModel { get; private set; }

        public NavigationMenuEntryViewModel(INavigationItemViewModel navigationItemViewModel)
        {
            // Null is refused here because every member reads the wrapped item.
            if (navigationItemViewModel == null) throw new ArgumentNullException("navigationItemViewModel");
            NavigationItemViewModel = navigationItemViewModel;
            DisplayName = navigationItemViewModel.Title;
        }

        /// <summary>
        /// Selection goes through the root item, so the menu learns of it from the root's selected
        /// event.
        /// </summary>
        public void Select()
        {
            NavigationItemViewModel.Select();
        }

        public void SetDepthInMenu(int depth)
        {
            NavigationItemViewModel.SetDepthInMenu(depth);
        }
    }
}
