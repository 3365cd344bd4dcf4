/*
 * Caliburn.Micro screen for one node of a navigation tree. It wraps an INavigationItem, holds
 * child nodes and the display style used for them, tracks selection and the IsIngevuld flag, and
 * raises events on select and deselect.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;

using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface INavigationItemViewModel : IScreen
{
    INavigationItem NavigationItem { get; }
    string Title { get; }
    string ToolTip { get; }
    bool IsSelected { get; }
    bool IsIngevuld { get; set; }

    void UpdateIsIngevuld();

    INavigationItemViewModel SelectedChild { get; }
    IList<INavigationItemViewModel> Children { get; }
    NavigationChildItemDisplayStyle ChildItemDisplayStyle { get; }

    void SetDepthInMenu(int depth);
    void Select();
    void Deselect();

    event EventHandler<NavigationItemVmSelectedEventArgs> OnNavigationItemVmSelected;
    event EventHandler<NavigationItemVmDeselectedEventArgs> OnNavigationItemVmDeselected;
}
