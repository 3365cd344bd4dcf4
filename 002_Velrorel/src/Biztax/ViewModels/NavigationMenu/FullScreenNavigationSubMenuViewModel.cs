using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// Screen that shows the children of a menu group as a full window of choices.
    /// </summary>
    public class FullScreenNavigationSubMenuViewModel : Screen, IFullScreenNavigationSubMenuViewModel
    {
        public IList<INavigationItemViewModel> Items { get; private set; }
        public string Title { get; private set; }

        public FullScreenNavigationSubMenuViewModel(string title, IList<INavigationItemViewModel> items)
        {
            Title = title;
            Items = items;
            DisplayName = title;
        }
    }
}
