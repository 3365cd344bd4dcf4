using System;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// Raised up the menu tree when an item is selected. SelectedItem is the item the user (or a
    /// caller) selected, Screen the screen that item shows.
    /// </summary>
    public class NavigationItemVmSelectedEventArgs : EventArgs
    {
        public INavigationItemViewModel SelectedItem { get; private set; }
        public IScreen Screen { get; private set; }

        public NavigationItemVmSelectedEventArgs(INavigationItemViewModel selectedItem, IScreen screen)
        {
            SelectedItem = selectedItem;
            Screen = screen;
        }
    }
}
