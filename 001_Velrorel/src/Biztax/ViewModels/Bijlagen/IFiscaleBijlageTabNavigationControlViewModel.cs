/*
 * Caliburn.Micro screen that holds a title and a list of navigation items, both supplied through
 * Set, and exposes its currently active child screen.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using System.Collections.Generic;
    using Caliburn.Micro;

    public interface IFiscaleBijlageTabNavigationControlViewModel : IScreen
    {
        IScreen ActiveItem { get; }

        IList<FiscaleBijlageTabNavigationItem> NavigationItems { get; }

        void Set(string title, IList<FiscaleBijlageTabNavigationItem> navigationItems);
    }
}
