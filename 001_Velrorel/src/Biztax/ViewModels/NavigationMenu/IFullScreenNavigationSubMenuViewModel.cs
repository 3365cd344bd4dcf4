/*
 * Caliburn.Micro screen that exposes a Title and a list of child navigation item view models.
 */
using System.Collections.Generic;

using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface IFullScreenNavigationSubMenuViewModel : IScreen
{
    IList<INavigationItemViewModel> Items { get; }
    string Title { get; }
}
