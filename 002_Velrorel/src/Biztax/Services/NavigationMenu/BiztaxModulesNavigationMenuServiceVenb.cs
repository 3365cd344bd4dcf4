/*
 * Builds the Venb navigation menu from six entries in a fixed order: base data, input,
 * calculation, Biztax screens, memo and the extra tile. The base-data and calculation items are
 * made here from injected view models. The input, screens and memo entries come ready-made from
 * their own menu services. Each call builds new entry objects, but the view models behind the
 * items are the injected instances, so every menu built by one service instance shows the same
 * screens.
 */
using System;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	/// <summary>
	/// Builds the navigation menu for the Venb return type: the BniVen layout with the Venb extra
	/// screens (prepayment optimisation, accounting link, VenbDirect) as last entry.
	/// </summary>
	public class BiztaxModulesNavigationMenuServiceVenb : IBiztaxModulesNavigationMenuService
	{
		private readonly IDossierGegevensViewModel _dossierGegevensViewModel;
		private readonly IBerekeningViewModel _berekeningViewModel;
		private readonly IInvoerMenuService _invoerMenuService;
		private readonly IBiztaxSchermenMenuService _biztaxSchermenMenuService;
		private readonly IMemoMenuService _memoMenuService;
		private readonly IExtraNavigationMenuService _extraNavigationMenuService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

		public BiztaxModulesNavigationMenuServiceVenb(IDossierGegevensViewModel dossierGegevensViewModel,
			IBerekeningViewModel berekeningViewModel,
			IInvoerMenuService invoerMenuService,
			IBiztaxSchermenMenuService biztaxSchermenMenuService,
			IMemoMenuService memoMenuService,
			IExtraNavigationMenuService extraNavigationMenuService,
			INavigationItemFactory navigationItemFactory,
			INavigationItemViewModelFactory navigationItemViewModelFactory) {
			// The two view models are reached only through the lambdas below, so a null would
			// surface only when the item is opened; checking here makes construction fail at once
			// instead.
			if (dossierGegevensViewModel == null)
				throw new ArgumentNullException(nameof(dossierGegevensViewModel));
			if (berekeningViewModel == null)
				throw new ArgumentNullException(nameof(berekeningViewModel));

			_dossierGegevensViewModel = dossierGegevensViewModel;
			_berekeningViewModel = berekeningViewModel;
			_invoerMenuService = invoerMenuService;
			_biztaxSchermenMenuService = biztaxSchermenMenuService;
			_memoMenuService = memoMenuService;
			_extraNavigationMenuService = extraNavigationMenuService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
		}

		/// <summary>
		/// Entry order sets the order on screen; the menu opens on the base data.
		/// </summary>
		public INavigationMenuViewModel CreateNavigationMenu() {
			// The same translation fills both text arguments. The view model is passed as a
			// lambda, so the factory gets a way to reach it rather than the instance itself.
			var dossierNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens,
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Basisgegevens,
				() => _dossierGegevensViewModel);
			var dossierGegevensMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(dossierNavigationItem));

			var invoerMenu = new NavigationMenuEntryViewModel(_invoerMenuService.CreateMenuEntry());

			var berekeningNavigationItem = _navigationItemFactory.Create(
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				Core.Resources.Translations.Vennootschappen.MenuTranslations.Berekening,
				() => _berekeningViewModel);
			var berekeningMenu = new NavigationMenuEntryViewModel(
				_navigationItemViewModelFactory.Create(berekeningNavigationItem));

			// These two services already return menu-entry view models, so unlike the other
			// entries they are used as they are, without a NavigationMenuEntryViewModel wrapper.
			var biztaxSchermen = _biztaxSchermenMenuService.CreateMenuEntry();
			var memoMenu = _memoMenuService.CreateMenuEntry();
			// Only the tile comes from the extra service; wrapping it makes it an entry like the
			// others.
			var extraMenu = new NavigationMenuEntryViewModel(_extraNavigationMenuService.GetNavigationTile());

			// Array order is the display order; moving an element here moves it on screen.
			var menuEntries = new INavigationMenuEntryViewModel[] { dossierGegevensMenu, invoerMenu, berekeningMenu, biztaxSchermen, memoMenu, extraMenu };
			// The base-data entry fills two constructor positions and the calculation entry a
			// third; all three must be elements of menuEntries.
			return new NavigationMenuViewModel(menuEntries, dossierGegevensMenu, dossierGegevensMenu, berekeningMenu);
		}
	}
}
