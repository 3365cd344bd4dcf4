/*
 * Builds the top-level navigation menu for an Rpb dossier with the same five entries, in the same
 * order, as the BniVen variant. Dossier data and calculation are single navigation items whose
 * lambdas return the injected view models. Input, Biztax screens and memo entries come from their
 * menu services. Only the constructor's parameter order differs: the memo service comes before the
 * Biztax screens service, and dependency injection or manual construction has to match that order.
 */
using System;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class BiztaxModulesNavigationMenuServiceRpb : IBiztaxModulesNavigationMenuService
	{
		private readonly IDossierGegevensViewModel _dossierGegevensViewModel;
		private readonly IBerekeningViewModel _berekeningViewModel;
		private readonly IInvoerMenuService _invoerMenuService;
		private readonly IMemoMenuService _memoMenuService;
		private readonly IBiztaxSchermenMenuService _biztaxSchermenMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public BiztaxModulesNavigationMenuServiceRpb(IDossierGegevensViewModel dossierGegevensViewModel,
			IBerekeningViewModel berekeningViewModel,
			IInvoerMenuService invoerMenuService,
			IMemoMenuService memoMenuService,
			IBiztaxSchermenMenuService biztaxSchermenMenuService,
			INavigationItemFactory navigationItemFactory,
			INavigationItemViewModelFactory navigationItemViewModelFactory) {
			// Only these two view models are checked. The remaining services are stored as given,
			// and a null one fails only when CreateNavigationMenu uses it.
			if (dossierGegevensViewModel == null)
				throw new ArgumentNullException(nameof(dossierGegevensViewModel));
			if (berekeningViewModel == null)
				throw new ArgumentNullException(nameof(berekeningViewModel));

			_dossierGegevensViewModel = dossierGegevensViewModel;
			_berekeningViewModel = berekeningViewModel;
			_invoerMenuService = invoerMenuService;
			_memoMenuService = memoMenuService;
			_biztaxSchermenMenuService = biztaxSchermenMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		public INavigationMenuViewModel CreateNavigationMenu() {
			// The same translation serves as both text arguments. The lambda hands back the stored
			// view model, so opening the item again reuses that one instance.
			var dossierNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens, 
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens, 
				() => _dossierGegevensViewModel);

			var dossierGegevensMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(dossierNavigationItem));

			// Only the invoer result is wrapped in a NavigationMenuEntryViewModel. The Biztax
			// screens and memo results go into the array unchanged.
			var invoerMenu = new NavigationMenuEntryViewModel(_invoerMenuService.CreateMenuEntry());

			var berekeningNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				() => _berekeningViewModel);
			var berekeningMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(berekeningNavigationItem));

			var biztaxSchermen = _biztaxSchermenMenuService.CreateMenuEntry();
			var memoMenu = _memoMenuService.CreateMenuEntry();

			// The array fixes the order in which the five entries are handed over.
			// dossierGegevensMenu appears again as the second and third constructor arguments, and
			// berekeningMenu as the fourth, all as the same instances as in the array.
			var menuEntries = new INavigationMenuEntryViewModel[] { dossierGegevensMenu, invoerMenu, berekeningMenu, biztaxSchermen, memoMenu };
			return new NavigationMenuViewModel(menuEntries, dossierGegevensMenu, dossierGegevensMenu, berekeningMenu);
		}
	}
}
