/*
 * Builds the top-level navigation menu for a BniVen dossier out of five entries. Two entries,
 * dossier data and calculation, are built here from single navigation items whose lambdas return
 * the injected view models. The input, Biztax screens and memo entries come from their own menu
 * services. The dossier data entry is passed to the NavigationMenuViewModel constructor twice
 * more, and the calculation entry once more, besides being in the entry array.
 */
using System;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class BiztaxModulesNavigationMenuServiceBniVen : IBiztaxModulesNavigationMenuService
	{
		private readonly IDossierGegevensViewModel _dossierGegevensViewModel;
		private readonly IBerekeningViewModel _berekeningViewModel;
		private readonly IInvoerMenuService _invoerMenuService;
		private readonly IBiztaxSchermenMenuService _biztaxSchermenMenuService;
		private readonly IMemoMenuService _memoMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public BiztaxModulesNavigationMenuServiceBniVen(IDossierGegevensViewModel dossierGegevensViewModel,
			IBerekeningViewModel berekeningViewModel,
			IInvoerMenuService invoerMenuService,
			IBiztaxSchermenMenuService biztaxSchermenMenuService,
			IMemoMenuService memoMenuService,
			INavigationItemFactory navigationItemFactory,
			INavigationItemViewModelFactory navigationItemViewModelFactory) {

			// Only the two view models are checked here. The other dependencies are stored as
			// given, so a null one only shows up when CreateNavigationMenu calls it.
			if (dossierGegevensViewModel == null)
				throw new ArgumentNullException(nameof(dossierGegevensViewModel));
			if (berekeningViewModel == null)
				throw new ArgumentNullException(nameof(berekeningViewModel));

			_dossierGegevensViewModel = dossierGegevensViewModel;
			_berekeningViewModel = berekeningViewModel;
			_invoerMenuService = invoerMenuService;
			_biztaxSchermenMenuService = biztaxSchermenMenuService;
			_memoMenuService = memoMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		public INavigationMenuViewModel CreateNavigationMenu() {
			// The same translation is used for both text arguments. The lambda returns the stored
			// field, so each call of it yields the one injected instance and never a new view
			// model.
			var dossierNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens,
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens,
				() => _dossierGegevensViewModel);

			var dossierGegevensMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(dossierNavigationItem));


			// The invoer service's result is wrapped in a new entry view model. The Biztax screens
			// and memo results below are put into the array as returned.
			var invoerMenu = new NavigationMenuEntryViewModel(_invoerMenuService.CreateMenuEntry());


			var berekeningNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				() => _berekeningViewModel);
			var berekeningMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(berekeningNavigationItem));

			var biztaxSchermen = _biztaxSchermenMenuService.CreateMenuEntry();
			var memoMenu = _memoMenuService.CreateMenuEntry();

			// The extra constructor arguments are the same instances as array elements 0 and 2.
			// Replacing dossierGegevensMenu or berekeningMenu here therefore means changing those
			// arguments as well.
			var menuEntries = new INavigationMenuEntryViewModel[] { dossierGegevensMenu, invoerMenu, berekeningMenu, biztaxSchermen, memoMenu };
			return new NavigationMenuViewModel(menuEntries, dossierGegevensMenu, dossierGegevensMenu, berekeningMenu);
		}
	}
}
