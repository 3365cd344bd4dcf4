using System.Collections.Generic;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Each call gives a new tab control, so screens never share one.
    /// </summary>
    public class FiscaleBijlageTabNavigationControlViewModelFactory : IFiscaleBijlageTabNavigationControlViewModelFactory
    {
        public IFiscaleBijlageTabNavigationControlViewModel Create(IList<FiscaleBijlageTabNavigationItem> navigationItems, string title = "")
        {
            var viewModel = new FiscaleBijlageTabNavigationControlViewModel();
            viewModel.Set(title, navigationItems);
            return viewModel;
        }
    }
}
