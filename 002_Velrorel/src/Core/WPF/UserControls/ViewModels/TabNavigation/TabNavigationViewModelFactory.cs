/*
 * Builds tab navigation view models. Default empty title and icon make HasTitle and
 * HasIconResource false.
 */
using System.Collections.Generic;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public class TabNavigationViewModelFactory : ITabNavigationViewModelFactory
    {
        public ITabNavigationViewModel Create(IList<ITabNavigationItem> navigationItems, string title = "", string iconResourceName = "")
        {
            var tabNavigationViewModel = new TabNavigationViewModel();
            tabNavigationViewModel.Set(title, iconResourceName, navigationItems);
            return tabNavigationViewModel;
        }

        /// <summary>
        /// Returns an unwired instance: NavigationItems stays null and no tab is active until Set
        /// is called.
        /// </summary>
        public ITabNavigationViewModel Create()
        {
            return new TabNavigationViewModel();
        }
    }
}
