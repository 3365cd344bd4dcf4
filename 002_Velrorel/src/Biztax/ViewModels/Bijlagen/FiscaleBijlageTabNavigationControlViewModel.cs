/*
 * Keeps a list of tab items, listens to each item's OnSelected event, and on a selection deselects
 * the other tabs and swaps ActiveItem. Activation of the shown screen follows this control's own
 * lifecycle. _isGeactiveerd is true between OnActivate and OnDeactivate, and only in that window
 * are screens activated or deactivated as tabs change.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Shows one screen out of a row of tabs. Selecting a tab deactivates the screen shown before
    /// (so an annex table commits its rows) and activates the new one while this control is active.
    /// </summary>
    public class FiscaleBijlageTabNavigationControlViewModel : Screen, IFiscaleBijlageTabNavigationControlViewModel
    {
        private IScreen _activeItem;
        private bool _isGeactiveerd;
        private string _title;
        private IList<FiscaleBijlageTabNavigationItem> _navigationItems = new List<FiscaleBijlageTabNavigationItem>();

        public IScreen ActiveItem
        {
            get { return _activeItem; }
            private set
            {
                if (Equals(value, _activeItem)) return;
                _activeItem = value;
                NotifyOfPropertyChange(() => ActiveItem);
            }
        }

        public string Title
        {
            get { return _title; }
            private set
            {
                if (value == _title) return;
                _title = value;
                NotifyOfPropertyChange(() => Title);
            }
        }

        public IList<FiscaleBijlageTabNavigationItem> NavigationItems
        {
            get { return _navigationItems; }
            private set
            {
                _navigationItems = value;
                NotifyOfPropertyChange(() => NavigationItems);
            }
        }

        public void Set(string title, IList<FiscaleBijlageTabNavigationItem> navigationItems)
        {
            // The check comes before unsubscribing, so a null argument leaves the old items still
            // wired.
            if (navigationItems == null) throw new ArgumentNullException("navigationItems");

            // The old items are unhooked so that a tab from a previous list can no longer change
            // ActiveItem.
            foreach (var item in _navigationItems)
                item.OnSelected -= ItemSelected;

            Title = title;
            NavigationItems = navigationItems;
            foreach (var item in navigationItems)
                item.OnSelected += ItemSelected;
        }

        private void ItemSelected(object sender, EventArgs e)
        {
            var selected = (FiscaleBijlageTabNavigationItem)sender;
            // Selection is exclusive: Select on the item has already set its own IsSelected, and
            // every other item is cleared here.
            foreach (var item in NavigationItems)
                if (!ReferenceEquals(item, selected)) item.Deselect();

            // Selecting the tab that is already shown changes nothing, so its screen is not
            // deactivated and reactivated.
            if (ReferenceEquals(ActiveItem, selected.Screen)) return;
            // Deactivate(false) hides the old screen without closing it, so it can be shown again
            // when its tab is selected again.
            if (ActiveItem != null && _isGeactiveerd) ActiveItem.Deactivate(false);
            ActiveItem = selected.Screen;
            if (ActiveItem != null && _isGeactiveerd) ActiveItem.Activate();
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            _isGeactiveerd = true;
            if (ActiveItem != null) ActiveItem.Activate();
        }

        protected override void OnDeactivate(bool close)
        {
            _isGeactiveerd = false;
            if (ActiveItem != null) ActiveItem.Deactivate(close);
            base.OnDeactivate(close);
        }
    }
}
