/*
 * Represents one entry in a navigation tree. An entry is either a leaf that produces a
 * Caliburn.Micro screen or a group that only holds children. The constructor decides which: the
 * two leaf constructors keep a screen factory and set HasScreen. The group constructor keeps the
 * given child list and has no factory. Whether an entry counts as filled in is answered by a
 * delegate, which returns false unless one is supplied. Select and Deselect set IsSelected, which
 * notifies bindings, and then raise their own event with the matching flag.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Caliburn.Micro;

namespace Velrorel.Biztax.Domain.Navigation
{
    public class NavigationItem : PropertyChangedBase, INavigationItem
    {
        private readonly Func<IScreen> _getScreen;
        private readonly Func<bool> _isIngevuld;
        private bool _isSelected;

        /// <summary>
        /// This is computed from the list on every read, so items added to Children later are
        /// counted. Leaf entries start with an empty list.
        /// </summary>
        public bool HasChildren { get { return Children.Count > 0; } }

        public bool HasScreen { get; private set; }

        public IList<INavigationItem> Children { get; private set; }

        public IScreen GetScreen()
        {
            // On a group entry _getScreen is null, so this is only meaningful when HasScreen is
            // true.
            return _getScreen();
        }

        public bool IsIngevuld()
        {
            return _isIngevuld();
        }

        public string Title { get; private set; }

        public string Tooltip { get; private set; }

        public bool HasIngevuldIcon
        {
            get
            {
                // A null or empty resource name means no icon is shown.
                return !string.IsNullOrEmpty(this.IngevuldIconResource);
            }
        }

        public string IngevuldIconResource { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            // The setter is private, so selection changes only through Select and Deselect, which
            // also raise the events.
            private set
            {
                // An equal value skips the property notification. Select and Deselect still raise
                // their events in that case.
                if (value.Equals(_isSelected)) return;
                _isSelected = value;
                NotifyOfPropertyChange(() => IsSelected);
            }
        }

        public NavigationItem(string title, string tooltip, Func<IScreen> getScreen)
        {
            _getScreen = getScreen;

            Title = title;
            Tooltip = tooltip;
            Children = new List<INavigationItem>();
            HasScreen = true;
            // A leaf created without a filled-in check always reports that it is not filled in.
            _isIngevuld = () => false;
        }

        public NavigationItem(string title, string tooltip, Func<IScreen> getScreen, Func<bool> isIngevuld)
        {
            _getScreen = getScreen;
            _isIngevuld = isIngevuld;

            Title = title;
            Tooltip = tooltip;
            Children = new List<INavigationItem>();
            HasScreen = true;
        }

        public NavigationItem(string title, string tooltip, IList<INavigationItem> children)
        {
            Title = title;
            Tooltip = tooltip;
            // The given list is kept by reference, not copied, so later changes to it show up in
            // this entry.
            Children = children;
            HasScreen = false;
            _getScreen = null;
            _isIngevuld = () => false;
        }

        public void Select()
        {
            IsSelected = true;
            if (OnNavigationItemSelected != null) OnNavigationItemSelected(this, new NavigationItemSelectedEventArgs(true));
        }

        public void Deselect()
        {
            IsSelected = false;
            if (OnNavigationItemDeselected != null) OnNavigationItemDeselected(this, new NavigationItemSelectedEventArgs(false));
        }

        public event EventHandler<NavigationItemSelectedEventArgs> OnNavigationItemSelected;
        public event EventHandler<NavigationItemSelectedEventArgs> OnNavigationItemDeselected;
    }
}
