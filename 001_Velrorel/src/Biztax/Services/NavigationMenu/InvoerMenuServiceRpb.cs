/*
 * Builds the top-level Invoer menu entry by nesting the main-return tile and the
 * fiscal-attachments tile under one Invoer item with the Expand style. The code matches
 * InvoerMenuServiceVenb except that the attachments tile is requested after the Invoer item is
 * created. None of the shown calls use each other's results, so this order matters only if the
 * services or factories have side effects.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class InvoerMenuServiceRpb : IInvoerMenuService
	{
		private readonly IHoofdaangifteVakkenMenuService _hoofdaangifteMenuService;
		private readonly IFiscaleBijlagenMenuService _fiscaleBijlagenMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public InvoerMenuServiceRpb(IHoofdaangifteVakkenMenuService hoofdaangifteMenuService, IFiscaleBijlagenMenuService fiscaleBijlagenMenuService, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			_hoofdaangifteMenuService = hoofdaangifteMenuService;
			_fiscaleBijlagenMenuService = fiscaleBijlagenMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		public INavigationItemViewModel CreateMenuEntry()
		{
			// Rebuilt on every CreateMenuEntry call, so with HoofdaangifteVakkenMenuService each
			// call adds OnFocus handlers again.
			var hoofdaangifteViewModel = _hoofdaangifteMenuService.GetNavigationTile();

			// The Invoer item gets no items of its own; its children arrive as view models in the
			// next factory call.
			var invoerMenu = _navigationItemFactory.Create(MenuTranslations.Invoer, MenuTranslations.Invoer, new List<INavigationItem>());
			var fiscaleBijlagenViewModel = _fiscaleBijlagenMenuService.GetNavigationTile();
			var invoerMenuViewModel = _navigationItemViewModelFactory.Create(invoerMenu, new List<INavigationItemViewModel> { hoofdaangifteViewModel, fiscaleBijlagenViewModel }, NavigationChildItemDisplayStyle.Expand);
			return invoerMenuViewModel;
		}
	}
}
