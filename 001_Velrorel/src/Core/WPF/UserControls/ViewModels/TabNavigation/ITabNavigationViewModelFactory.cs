/*
 * Creates tab navigation view models, and when title or icon resource name is left out it defaults
 * to an empty string.
 */
using System.Collections.Generic;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public interface ITabNavigationViewModelFactory
    {
        ITabNavigationViewModel Create(IList<ITabNavigationItem> navigationItems, string title = "", string iconResourceName = "");
        ITabNavigationViewModel Create();
    }
}
