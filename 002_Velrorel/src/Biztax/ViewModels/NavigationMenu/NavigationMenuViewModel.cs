using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// The left navigation menu. The entry selected last is the active one; the screen of the
    /// selected item goes to the SetActiveScreen callback. A screen selected before the callback is
    /// set (the start entry) is handed over as soon as it is set.
    /// </summary>
    public class NavigationMenuViewModel : Screen, INavigationMenuViewModel
    {
        private readonly INavigationMenuEntryViewModel _dossierGegevensEntry;
        private readonly INavigationMenuEntryViewModel _berekeningEntry;
        private INavigationMenuEntryViewModel _activeScreen;
        private Action<IScreen> _setActiveScreen;
        private IScreen _currentScreen;

        public IList<INavigationMenuEntryViewModel> MenuEntries { get; private set; }

        public INavigationMenuEntryViewModel ActiveScreen
        {
            get { return _activeScreen; }
            private set
            {
                if (Equals(value, _activeScreen)) return;
                _activeScreen = value;
                NotifyOfPropertyChange(() => ActiveScreen);
            }
        }

        public Action<IScreen> SetActiveScreen
        {
            get { return _setActiveScreen; }
            set
            {
                _setActiveScreen = value;
                if (_setActiveScreen != null && _currentScreen != null)
                    _setActiveScreen(_currentScreen);
            }
        }

        public NavigationMenuViewModel(IList<INavigationMenuEntryViewModel> menuEntries,
            INavigationMenuEntryViewModel startEntry,
            INavigationMenuEntryViewModel dossierGegevensEntry,
            INavigationMenuEntryViewModel berekeningEntry)
        {
            if (menuEntries == null) throw new ArgumentNullException("menuEntries");

            MenuEntries = menuEntries;
            _dossierGegevensEntry = dossierGegevensEntry;
            _berekeningEntry = berekeningEntry;

            foreach (var entry in menuEntries)
            {
                var menuEntry = entry;
                menuEntry.SetDepthInMenu(0);
                menuEntry.NavigationItemViewModel.OnNavigationItemVmSelected += (sender, args) => EntrySelected(menuEntry, args);
            }

            if (startEntry != null) startEntry.Select();
        }

        public void NavigateTo(IScreen screen)
        {
            ShowScreen(screen);
        }

        public void NavigateToDossierGegevens()
        {
            _dossierGegevensEntry.Select();
        }

        public void NavigateToBerekeningGegevens()
        {
            _berekeningEntry.Select();
        }

        /// <summary>
        /// Menu items of annexes carry the annex's base name as title; the first item with that
        /// title and a screen of its own is selected. An annex that is not in the menu is ignored.
        /// </summary>
        public void ToonFiscaleBijlage(BiztaxAangifteNummers bijlage)
        {
            var titel = BiztaxAangifteNummer.GetBaseName(bijlage);
            foreach (var entry in MenuEntries)
            {
                var item = Find(entry.NavigationItemViewModel, titel);
                if (item == null) continue;
                item.Select();
                return;
            }
        }

        private static INavigationItemViewModel Find(INavigationItemViewModel itemVm, string titel)
        {
            if (itemVm.NavigationItem.HasScreen && itemVm.NavigationItem.Title == titel) return itemVm;
            return itemVm.Children.Select(child => Find(child, titel)).FirstOrDefault(found => found != null);
        }

        private void EntrySelected(INavigationMenuEntryViewModel entry, NavigationItemVmSelectedEventArgs args)
        {
            foreach (var other in MenuEntries.Where(e => !ReferenceEquals(e, entry) && e.NavigationItemViewModel.IsSelected))
                other.NavigationItemViewModel.Deselect();
            ActiveScreen = entry;
            ShowScreen(args.Screen);
        }

        private void ShowScreen(IScreen screen)
        {
            if (screen == null) return;
            _currentScreen = screen;
            if (_setActiveScreen != null) _setActiveScreen(screen);
        }
    }
}
