/*
 * Event data carrying the item's IsSelected value at the moment the selection event was raised.
 */
using System;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    public class TabNavigationItemSelectedEventArgs : EventArgs
    {
        public bool IsSelected { get; private set; }

        public TabNavigationItemSelectedEventArgs(bool isSelected)
        {
            this.IsSelected = isSelected;
        }
    }
}
