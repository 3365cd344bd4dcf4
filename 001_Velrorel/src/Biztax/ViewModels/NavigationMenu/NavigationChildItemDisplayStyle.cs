/*
 * Child display styles; None is 0 and the other values follow declaration order.
 */
namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public enum NavigationChildItemDisplayStyle
{
    None,
    Expand,
    SecondLevelNavigation,
    FullNavigationWindow,
    FullNavigationWindowWithIngevuldIcon,
}
