using System.Collections.Generic;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.NavigationMenu
{
	public class HoofdaangifteVakkenMenuService : IHoofdaangifteVakkenMenuService
	{
		private readonly IHoofdaangifteViewModel _hoofdaangifteViewModel;
		private readonly INavigationItemFactory _navigationItemFactory;
		private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;
		private readonly NumberToRomanConverter _numberToRomanConverter;

		public HoofdaangifteVakkenMenuService(IHoofdaangifteViewModel hoofdaangifteViewModel, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
		{
			_hoofdaangifteViewModel = hoofdaangifteViewModel;
			_navigationItemFactory = navigationItemFactory;
			_navigationItemViewModelFactory = navigationItemViewModelFactory;
			_numberToRomanConverter = new NumberToRomanConverter();
		}

		public INavigationItemViewModel GetNavigationTile()
		{
			var hoofdaangifteNavigationItems = new List<INavigationItem>();

			var chapterCount = 1;
			foreach(var chapter in _hoofdaangifteViewModel.AangifteDocumentViewModel.Chapters)
			{
				// This per-iteration copy is captured by the lambda below, so each entry returns
				// its own chapter even under compilers that share one foreach variable across all
				// iterations.
				var _chapter = chapter;
				var romeinsGetal = _numberToRomanConverter.To(chapterCount);
				// For example, the second chapter gets the label II and the title "<Vak
				// translation> II - <its TitleResource>".
				var tilePopupMenuEntry = _navigationItemFactory.Create(romeinsGetal, string.Format("{0} {1} - {2}", MenuTranslations.Vak, romeinsGetal, chapter.TitleResource), () => _chapter);
				hoofdaangifteNavigationItems.Add(tilePopupMenuEntry);

				// Handlers are added here and never removed, so every GetNavigationTile call
				// subscribes one more handler per chapter, each selecting the entry from its own
				// call.
				chapter.OnFocus += delegate
				                   {
					                   tilePopupMenuEntry.Select();
				                   };
				chapterCount++;
			}

			var hoofdaangifteMenu = _navigationItemFactory.Create(MenuTranslations.Aangifte, MenuTranslations.Hoofdaangifte, hoofdaangifteNavigationItems);

			var hoofdaangifteMenuViewModel = _navigationItemViewModelFactory.Create(hoofdaangifteMenu, NavigationChildItemDisplayStyle.SecondLevelNavigation);
			return hoofdaangifteMenuViewModel;
		}
	}
}
