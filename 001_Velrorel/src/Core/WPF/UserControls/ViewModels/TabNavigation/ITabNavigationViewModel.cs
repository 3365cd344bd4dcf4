/*
 * Screen configured through Set with a title, an icon resource name and tab items. SetPrintout
 * registers a print action, and ActiveItem exposes the current screen.
 */
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public interface ITabNavigationViewModel : IScreen
    {
        void Set(string title, string iconResourceName, IList<ITabNavigationItem> navigationItems);
        void SetPrintout(System.Action onPrint);
        IScreen ActiveItem { get; }
        IList<ITabNavigationItem> NavigationItems { get; }
        bool HasTitle { get; }
        bool HasIconResource { get; }
    }
}
