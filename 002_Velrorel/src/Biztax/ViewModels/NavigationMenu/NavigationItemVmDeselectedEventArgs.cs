/*
 * Carries the node that raised OnNavigationItemVmDeselected, set once by the constructor and
 * read-only after that.
 */
using System;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    public class NavigationItemVmDeselectedEventArgs : EventArgs
    {
        public INavigationItemViewModel DeselectedItem { get; private set; }

        public NavigationItemVmDeselectedEventArgs(INavigationItemViewModel deselectedItem)
        {
            DeselectedItem = deselectedItem;
        }
    }
}
