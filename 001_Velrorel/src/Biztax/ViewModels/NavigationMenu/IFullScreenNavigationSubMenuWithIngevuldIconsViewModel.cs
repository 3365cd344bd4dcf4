/*
 * Same members as IFullScreenNavigationSubMenuViewModel, kept as a distinct type for the
 * ingevuld-icon variant.
 */
using System.Collections.Generic;

using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface IFullScreenNavigationSubMenuWithIngevuldIconsViewModel : IScreen
{
    IList<INavigationItemViewModel> Items { get; }
    string Title { get; }
}
