using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
    /// <summary>
    /// Memo entry of the navigation menu: one item that opens the memo screen and shows as filled
    /// in when the dossier has a memo.
    /// </summary>
    public class MemoMenuService : IMemoMenuService
    {
        private readonly IMemoViewModel _memoViewModel;
        private readonly INavigationItemFactory _navigationItemFactory;
        private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

        public MemoMenuService(IMemoViewModel memoViewModel, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
        {
            _memoViewModel = memoViewModel;
            _navigationItemFactory = navigationItemFactory;
            _navigationItemViewModelFactory = navigationItemViewModelFactory;
        }

        public INavigationMenuEntryViewModel CreateMenuEntry()
        {
            var memo = _navigationItemFactory.Create(MenuTranslations.Memo, MenuTranslations.Memo, () => _memoViewModel, () => _memoViewModel.IsIngevuld);
            return new NavigationMenuEntryViewModel(_navigationItemViewModelFactory.Create(memo));
        }
    }
}
