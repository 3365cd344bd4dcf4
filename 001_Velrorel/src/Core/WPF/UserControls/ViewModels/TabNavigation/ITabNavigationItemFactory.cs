/*
 * Creates a tab item from a description and a screen, and isEnabled defaults to true.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public interface ITabNavigationItemFactory
    {
        ITabNavigationItem Create(string description, IScreen name, bool isEnabled = true);
    }
}
