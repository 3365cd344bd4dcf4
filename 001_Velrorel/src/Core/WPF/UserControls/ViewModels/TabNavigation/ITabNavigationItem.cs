/*
 * One tab entry made of selected, enabled and last-item flags, a description, IScreen content and
 * an OnSelect callback. It also has an event typed with TabNavigationItemSelectedEventArgs, and
 * Select.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public interface ITabNavigationItem
    {
        event EventHandler<TabNavigationItemSelectedEventArgs> OnNavigationItemSelected;
        bool IsSelected { get; set; }
        bool IsLastItem { get; set; }
        bool IsEnabled { get; set; }
        string Description { get; set; }
        IScreen Content {get;set;}
        Action<IScreen> OnSelect { get; set; }
        void Select();
    }
}
