using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// Full window of choices that marks each filled-in item; the marks are read again each time
    /// the screen is shown, so they follow the data entered meanwhile.
    /// </summary>
    public class FullScreenNavigationSubMenuWithIngevuldIconsViewModel : Screen, IFullScreenNavigationSubMenuWithIngevuldIconsViewModel
    {
        public IList<INavigationItemViewModel> Items { get; private set; }
        public string Title { get; private set; }

        public FullScreenNavigationSubMenuWithIngevuldIconsViewModel(string title, IList<INavigationItemViewModel> items)
        {
            Title = title;
            Items = items;
            DisplayName = title;
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            foreach (var item in Items)
                item.UpdateIsIngevuld();
        }
    }
}
