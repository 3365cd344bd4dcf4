/*
 * Mirrors one INavigationItem as a bindable menu node, keeping IsSelected, IsIngevuld and
 * DepthInMenu for the view. Select and Deselect only forward to the item. The item's events come
 * back into NavigationItemSelected and NavigationItemDeselected, which update IsSelected and raise
 * this node's own events. Each node listens to its children through ChildSelected and raises the
 * same event args again, so a leaf's selection reaches the root unchanged. UpdateIsIngevuld and
 * SetDepthInMenu walk the whole subtree from this node down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Domain.Navigation;

namespace Velrorel.Biztax.ViewModels.NavigationMenu
{
    /// <summary>
    /// One node of the navigation menu. Selecting goes through the navigation item, so a Select on
    /// the item itself (for instance when a chapter gets focus) selects this node as well. A
    /// selection travels up the tree: each parent remembers its selected child, deselects the one
    /// before, and passes the screen on to the menu.
    /// </summary>
    public class NavigationItemViewModel : Screen, INavigationItemViewModel
    {
        private bool _isSelected;
        private bool _isIngevuld;
        private int _depthInMenu;
        private INavigationItemViewModel _selectedChild;
        /// <summary>
        /// GetSubMenuScreen makes this on first use and keeps it, so each later visit shows the
        /// same window of choices.
        /// </summary>
        private IScreen _subMenuScreen;

        public INavigationItem NavigationItem { get; private set; }

        public string Title { get { return NavigationItem.Title; } }

        public string ToolTip { get { return NavigationItem.Tooltip; } }

        public bool IsSelected
        {
            get { return _isSelected; }
            private set
            {
                if (value == _isSelected) return;
                _isSelected = value;
                NotifyOfPropertyChange(() => IsSelected);
            }
        }

        public bool IsIngevuld
        {
            get { return _isIngevuld; }
            set
            {
                if (value == _isIngevuld) return;
                _isIngevuld = value;
                NotifyOfPropertyChange(() => IsIngevuld);
            }
        }

        /// <summary>
        /// Written only by SetDepthInMenu. The menu gives its entries 0, so their children get 1
        /// and their grandchildren 2.
        /// </summary>
        public int DepthInMenu
        {
            get { return _depthInMenu; }
            private set
            {
                if (value == _depthInMenu) return;
                _depthInMenu = value;
                NotifyOfPropertyChange(() => DepthInMenu);
            }
        }

        /// <summary>
        /// ChildSelected sets this and a deselect does not clear it, which lets a group reopen the
        /// child chosen last.
        /// </summary>
        public INavigationItemViewModel SelectedChild
        {
            get { return _selectedChild; }
            private set
            {
                if (Equals(value, _selectedChild)) return;
                _selectedChild = value;
                NotifyOfPropertyChange(() => SelectedChild);
            }
        }

        public IList<INavigationItemViewModel> Children { get; private set; }

        public NavigationChildItemDisplayStyle ChildItemDisplayStyle { get; private set; }

        public event EventHandler<NavigationItemVmSelectedEventArgs> OnNavigationItemVmSelected;
        public event EventHandler<NavigationItemVmDeselectedEventArgs> OnNavigationItemVmDeselected;

        public NavigationItemViewModel(INavigationItem navigationItem, IList<INavigationItemViewModel> children, NavigationChildItemDisplayStyle childItemDisplayStyle)
        {
            if (navigationItem == null) throw new ArgumentNullException("navigationItem");

            NavigationItem = navigationItem;
            // A null list becomes empty, so the loops and FirstOrDefault below need no null
            // checks.
            Children = children ?? new List<INavigationItemViewModel>();
            ChildItemDisplayStyle = childItemDisplayStyle;
            DisplayName = navigationItem.Title;

            // These handlers are the only callers of NavigationItemSelected and
            // NavigationItemDeselected.
            navigationItem.OnNavigationItemSelected += (sender, args) => NavigationItemSelected();
            navigationItem.OnNavigationItemDeselected += (sender, args) => NavigationItemDeselected();
            foreach (var child in Children)
                child.OnNavigationItemVmSelected += ChildSelected;
        }

        /// <summary>
        /// Each node asks its own item, so a group's mark reflects its own item's check, not a
        /// summary of its children.
        /// </summary>
        public void UpdateIsIngevuld()
        {
            IsIngevuld = NavigationItem.IsIngevuld();
            foreach (var child in Children)
                child.UpdateIsIngevuld();
        }

        public void SetDepthInMenu(int depth)
        {
            DepthInMenu = depth;
            foreach (var child in Children)
                child.SetDepthInMenu(depth + 1);
        }

        public void Select()
        {
            NavigationItem.Select();
        }

        public void Deselect()
        {
            NavigationItem.Deselect();
        }

        private void NavigationItemSelected()
        {
            if (!NavigationItem.HasScreen)
            {
                if (ChildItemDisplayStyle == NavigationChildItemDisplayStyle.FullNavigationWindow ||
                    ChildItemDisplayStyle == NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon)
                {
                    // The group shows its children as a window of choices; a child chosen there
                    // reports back through ChildSelected.
                    if (SelectedChild != null) SelectedChild.Deselect();
                    IsSelected = true;
                    RaiseSelected(new NavigationItemVmSelectedEventArgs(this, GetSubMenuScreen()));
                    return;
                }

                // An expanding group opens the child chosen last, else its first child.
                var child = SelectedChild ?? Children.FirstOrDefault();
                // A group with neither a screen nor children falls through and raises with a null
                // screen, which the menu's ShowScreen ignores.
                if (child != null)
                {
                    // The child's selection returns through ChildSelected, which selects this node
                    // and raises the event, so returning here keeps it from being raised twice.
                    child.Select();
                    return;
                }
            }

            IsSelected = true;
            RaiseSelected(new NavigationItemVmSelectedEventArgs(this, NavigationItem.HasScreen ? NavigationItem.GetScreen() : null));
        }

        private void NavigationItemDeselected()
        {
            IsSelected = false;
            // The selected child is remembered, so selecting the group again opens it.
            if (SelectedChild != null && SelectedChild.IsSelected) SelectedChild.Deselect();
            if (OnNavigationItemVmDeselected != null) OnNavigationItemVmDeselected(this, new NavigationItemVmDeselectedEventArgs(this));
        }

        private void ChildSelected(object sender, NavigationItemVmSelectedEventArgs args)
        {
            var child = (INavigationItemViewModel)sender;
            // ReferenceEquals keeps a reselected child from deselecting itself, and the IsSelected
            // check skips a child that is already deselected.
            if (SelectedChild != null && !ReferenceEquals(SelectedChild, child) && SelectedChild.IsSelected)
                SelectedChild.Deselect();
            SelectedChild = child;
            // Marking the parent selected as well shows the whole path from entry to leaf as
            // selected.
            IsSelected = true;
            // The args pass on unchanged, so the menu gets the leaf and its screen, not this
            // group.
            RaiseSelected(args);
        }

        private IScreen GetSubMenuScreen()
        {
            if (_subMenuScreen == null)
            {
                // With FullNavigationWindowWithIngevuldIcon the window refreshes its marks on each
                // activation, while FullNavigationWindow gets the plain window.
                _subMenuScreen = ChildItemDisplayStyle == NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon
                    ? new FullScreenNavigationSubMenuWithIngevuldIconsViewModel(Title, Children)
                    : new FullScreenNavigationSubMenuViewModel(Title, Children);
            }
            return _subMenuScreen;
        }

        private void RaiseSelected(NavigationItemVmSelectedEventArgs args)
        {
            if (OnNavigationItemVmSelected != null) OnNavigationItemVmSelected(this, args);
        }
    }
}
