/*
 * Creates a tab navigation screen from a list of navigation items and an optional title argument.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using System.Collections.Generic;

    public interface IFiscaleBijlageTabNavigationControlViewModelFactory
    {
        IFiscaleBijlageTabNavigationControlViewModel Create(IList<FiscaleBijlageTabNavigationItem> navigationItems, string title = "");
    }
}
