/*
 * Caliburn.Micro screen that wraps one INavigationItemViewModel as an entry of the navigation
 * menu.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface INavigationMenuEntryViewModel : IScreen
    {
        INavigationItemViewModel NavigationItemViewModel { get; }

        void Select();

        void SetDepthInMenu(int depth);
    }
