/*
 * Builds a single expandable "Biztax" menu entry that holds three child navigation items. Two
 * children open screens supplied by the Biztax screens content service through lambdas. The third,
 * the item for creating the Biztax file, is bound to a private method that creates a fresh
 * BiztaxInfoOnvolledigOfAanmakenViewModel each time it runs. That view model is given the content
 * service, the preliminary-version view model and the settings helper held by this service.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.CoreDialogs;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class BiztaxSchermenMenuService : IBiztaxSchermenMenuService
	{
		private readonly IBiztaxSchermenContentService _biztaxSchermenContentService;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;
		private readonly ISettingsHelper _settingsHelper;
		private readonly IVoorlopigeVersieViewModel _voorlopigeVersieVm;

		public BiztaxSchermenMenuService(IBiztaxSchermenContentService biztaxSchermenContentService,
			INavigationItemFactory navigationItemFactory,
			INavigationItemViewModelFactory navigationItemViewModelFactory,
			ISettingsHelper settingsHelper, IVoorlopigeVersieViewModel voorlopigeVersieVm) {
			_biztaxSchermenContentService = biztaxSchermenContentService;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
			_settingsHelper = settingsHelper;
			_voorlopigeVersieVm = voorlopigeVersieVm;
		}

		public INavigationMenuEntryViewModel CreateMenuEntry() {
			// The parent item gets only a child list and no screen factory, unlike the three
			// children. The children's order in the list is the order in which they are handed to
			// the factory.
			var biztax =
				_navigationItemFactory.Create(MenuTranslations.Biztax,
					MenuTranslations.Biztax,
					new List<INavigationItem> {
						_navigationItemFactory.Create(MenuTranslations.BiztaxVerantwoordelijke,
							MenuTranslations.InlichtingenOmtrentDocument,
							() => _biztaxSchermenContentService.GetBiztaxDocumentInlichtingenScreen()),
						_navigationItemFactory.Create(MenuTranslations.BiztaxBestandAanmaken,
							MenuTranslations.BiztaxBestandAanmaken,
							GetBiztaxAanmakenScreenWithOnvolledigeInformatieCheckScreen),
						_navigationItemFactory.Create(MenuTranslations.BiztaxAanmakenInGroep, MenuTranslations.VoorbereidenBiztaxAanmakenInGroep,
							() => _biztaxSchermenContentService.GetBiztaxAanmakenInGroepScreen())
					});
			// NavigationChildItemDisplayStyle.Expand is passed only for this parent item, so the
			// choice of child display style is made here and not in the child items.
			return new NavigationMenuEntryViewModel(_navigationItemViewModelFactory.Create(biztax, NavigationChildItemDisplayStyle.Expand));
		}

		/// <summary>
		/// Passed as a method group, so each invocation builds a new view model instead of reusing
		/// one. The other two children instead return whatever the content service produces.
		/// </summary>
		private IScreen GetBiztaxAanmakenScreenWithOnvolledigeInformatieCheckScreen() {
			return new BiztaxInfoOnvolledigOfAanmakenViewModel(_biztaxSchermenContentService, _voorlopigeVersieVm, _settingsHelper);
		}
	}
}
