/*
 * Builds the top-level Invoer menu entry from two prebuilt tiles, main return and fiscal
 * attachments, placed as children of one Invoer item with the Expand style. The code is identical
 * to InvoerMenuServiceBniVen. Which attachment set appears depends solely on the
 * IFiscaleBijlagenMenuService implementation injected, since this class only forwards its tile.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class InvoerMenuServiceVenb : IInvoerMenuService
	{
		private readonly IHoofdaangifteVakkenMenuService _hoofdaangifteMenuService;
		private readonly IFiscaleBijlagenMenuService _fiscaleBijlagenMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public InvoerMenuServiceVenb(IHoofdaangifteVakkenMenuService hoofdaangifteMenuService, IFiscaleBijlagenMenuService fiscaleBijlagenMenuService, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			_hoofdaangifteMenuService = hoofdaangifteMenuService;
			_fiscaleBijlagenMenuService = fiscaleBijlagenMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		public INavigationItemViewModel CreateMenuEntry()
		{
			// Both tiles are requested fresh on each call, so nothing is cached and repeated calls
			// repeat any side effects of the tile builders.
			var hoofdaangifteViewModel = _hoofdaangifteMenuService.GetNavigationTile();
			var fiscaleBijlagenViewModel = _fiscaleBijlagenMenuService.GetNavigationTile();

			var invoerMenu = _navigationItemFactory.Create(MenuTranslations.Invoer, MenuTranslations.Invoer, new List<INavigationItem>());
			// The child view models are passed directly rather than through the empty item list,
			// in the order main return, then attachments.
			var invoerMenuViewModel = _navigationItemViewModelFactory.Create(invoerMenu, new List<INavigationItemViewModel> { hoofdaangifteViewModel, fiscaleBijlagenViewModel }, NavigationChildItemDisplayStyle.Expand);
			return invoerMenuViewModel;
		}
	}
}
