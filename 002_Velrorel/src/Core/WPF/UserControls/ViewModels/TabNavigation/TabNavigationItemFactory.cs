/*
 * Creates tab items. The object initializer runs after the constructor, so isEnabled overrides the
 * constructor's default of enabled.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public class TabNavigationItemFactory : ITabNavigationItemFactory
    {
        public ITabNavigationItem Create(string description, IScreen name, bool isEnabled = true)
        {
            return new TabNavigationItem(description, name) {IsEnabled = isEnabled};
        }
    }
}
