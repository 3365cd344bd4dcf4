/*
 * Builds the top-level Invoer menu entry by asking the main-return service and the
 * fiscal-attachments service for their tiles, then nesting both under one Invoer item with the
 * Expand style. The Invoer item itself is created with an empty child list. Its children are
 * instead handed to the view-model factory as ready view models, main return first and attachments
 * second.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class InvoerMenuServiceBniVen : IInvoerMenuService
	{
		private readonly IHoofdaangifteVakkenMenuService _hoofdaangifteMenuService;
		private readonly IFiscaleBijlagenMenuService _fiscaleBijlagenMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public InvoerMenuServiceBniVen(IHoofdaangifteVakkenMenuService hoofdaangifteMenuService, IFiscaleBijlagenMenuService fiscaleBijlagenMenuService, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			_hoofdaangifteMenuService = hoofdaangifteMenuService;
			_fiscaleBijlagenMenuService = fiscaleBijlagenMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		public INavigationItemViewModel CreateMenuEntry()
		{
			// Both tiles are rebuilt on every call; if the injected service is
			// HoofdaangifteVakkenMenuService, each rebuild subscribes another OnFocus handler per
			// chapter.
			var hoofdaangifteViewModel = _hoofdaangifteMenuService.GetNavigationTile();
			var fiscaleBijlagenViewModel = _fiscaleBijlagenMenuService.GetNavigationTile();

			var invoerMenu = _navigationItemFactory.Create(MenuTranslations.Invoer, MenuTranslations.Invoer, new List<INavigationItem>());
			// List order is the order the children are passed in: the main-return tile first, then
			// the attachments tile.
			var invoerMenuViewModel = _navigationItemViewModelFactory.Create(invoerMenu, new List<INavigationItemViewModel> { hoofdaangifteViewModel, fiscaleBijlagenViewModel }, NavigationChildItemDisplayStyle.Expand);
			return invoerMenuViewModel;
		}
	}
}
