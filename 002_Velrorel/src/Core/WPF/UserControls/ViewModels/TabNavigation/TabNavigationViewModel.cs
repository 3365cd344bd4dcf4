/*
 * Hosts a list of tab items and the screen currently shown. Set gives each item an OnSelect
 * callback that deactivates the current ActiveItem without closing it and activates the chosen
 * screen. It also subscribes to each item's selection event, whose handler clears IsSelected on
 * every other item so at most one stays selected. Set then flags the last item and shows the first
 * item's content. That first content is assigned directly, so it is neither activated nor marked
 * selected. Printing is optional: SetPrintout stores a callback, and HasPrintout tells whether one
 * exists.
 */
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    internal class TabNavigationViewModel : Screen, ITabNavigationViewModel
    {
        private IList<ITabNavigationItem> _navigationItems;
        private IScreen _activeItem;
        private string _title;
        private bool _hasTitle;
        private string _iconResourceName;
        private bool _hasIconResource;
        private bool _hasPrintout;
        /// <summary>
        /// Print callback, present only when HasPrintout is true.
        /// </summary>
        private System.Action _onPrint;
        
        public IList<ITabNavigationItem> NavigationItems
        {
            get { return _navigationItems; }
            set
            {
                if (Equals(value, _navigationItems)) return;
                _navigationItems = value;
                NotifyOfPropertyChange(() => NavigationItems);
            }
        }

        public string IconResourceName
        {
            get { return _iconResourceName; }
            set
            {
                if (value == _iconResourceName) return;
                _iconResourceName = value;
                NotifyOfPropertyChange(() => IconResourceName);
            }
        }

        public bool HasIconResource
        {
            get { return _hasIconResource; }
            set
            {
                if (value == _hasIconResource) return;
                _hasIconResource = value;
                NotifyOfPropertyChange(() => HasIconResource);
            }
        }

        public IScreen ActiveItem
        {
            get { return _activeItem; }
            set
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

        public bool HasTitle
        {
            get { return _hasTitle; }
            private set
            {
                if (value.Equals(_hasTitle)) return;
                _hasTitle = value;
                NotifyOfPropertyChange(() => HasTitle);
            }
        }

        public bool HasPrintout
        {
            get { return _hasPrintout; }
            set
            {
                if (value == _hasPrintout) return;
                _hasPrintout = value;
                NotifyOfPropertyChange(() => HasPrintout);
            }
        }

        public void SetPrintout(System.Action onPrint)
        {
            // Passing null turns printing off by making HasPrintout false.
            HasPrintout = onPrint != null;
            _onPrint = onPrint;
        }

        public void Print()
        {
            // Requires an earlier SetPrintout with a non-null callback, otherwise this throws
            // NullReferenceException.
            _onPrint.Invoke();
        }

        public void Set(string title, string iconResourceName, IList<ITabNavigationItem>navigationItems)
        {
            if (navigationItems == null) throw new System.ArgumentNullException("navigationItems");

            Title = title;
            // A null or empty title or icon name clears the matching Has flag, which the view can
            // use to hide that element.
            HasTitle = !string.IsNullOrEmpty(title);

            IconResourceName = iconResourceName;
            HasIconResource = !string.IsNullOrEmpty(iconResourceName);

            NavigationItems = navigationItems;
           
            foreach (var navigationItem in navigationItems)
            {
                // Deactivate(false) deactivates the old screen without closing it, so it can be
                // activated again later.
                navigationItem.OnSelect = (screen) =>
                {
                    if (ActiveItem != null)
                        ActiveItem.Deactivate(false);

                    ActiveItem = screen;
                    ActiveItem.Activate();
                };

                // Each call to Set adds another subscription, so passing the same items twice runs
                // the handler twice.
                navigationItem.OnNavigationItemSelected += ItemOnOnNavigationItemSelected;
            }
            // An empty list leaves ActiveItem unchanged and flags no item.
            if (navigationItems.Count > 0) navigationItems[navigationItems.Count - 1].IsLastItem = true;
            // The first content becomes ActiveItem directly, bypassing OnSelect, so Activate is
            // not called for it.
            if (navigationItems.Any()) ActiveItem = navigationItems.First().Content;
        }

        private void ItemOnOnNavigationItemSelected(object sender, TabNavigationItemSelectedEventArgs tabNavigationItemSelectedEventArgs)
        {
            foreach (var navigationItem in NavigationItems)
            {
                // The sender must be a TabNavigationItem, or this cast throws
                // InvalidCastException.
                var item = (TabNavigationItem) sender;
                if (!ReferenceEquals(navigationItem, item))
                {
                    navigationItem.IsSelected = false;
                }
            }
        }
    }
}
