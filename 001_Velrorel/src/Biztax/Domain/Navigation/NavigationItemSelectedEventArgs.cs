/*
 * Carries whether a navigation item was just selected (true) or deselected (false).
 */
using System;

namespace Velrorel.Biztax.Domain.Navigation
{
    public class NavigationItemSelectedEventArgs : EventArgs
    {
        public bool IsSelected { get; private set; }

        public NavigationItemSelectedEventArgs(bool isSelected)
        {
            IsSelected = isSelected;
        }
    }
}
