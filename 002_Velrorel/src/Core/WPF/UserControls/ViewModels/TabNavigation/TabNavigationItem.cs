/*
 * Represents one tab: a description, the screen it shows, and selected, enabled and last-item
 * flags for binding. Select does nothing until an owner assigns OnSelect. Once it is assigned,
 * Select hands Content to that callback, marks the item selected, and raises
 * OnNavigationItemSelected so the owner can deselect the other tabs.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.TabNavigation
{
    internal class TabNavigationItem : PropertyChangedBase, ITabNavigationItem
    {
        private bool _isSelected;
        private string _description;
        private IScreen _content;
        private bool _isEnabled;
        private bool _isLastItem;

        public event EventHandler<TabNavigationItemSelectedEventArgs> OnNavigationItemSelected;
        /// <summary>
        /// Assigned by the owning navigation view model. It receives this item's Content when the
        /// item is selected.
        /// </summary>
        public Action<IScreen> OnSelect { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value.Equals(_isSelected)) return;
                _isSelected = value;
                NotifyOfPropertyChange(() => IsSelected);
            }
        }

        public bool IsLastItem
        {
            get { return _isLastItem; }
            set
            {
                if (value == _isLastItem) return;
                _isLastItem = value;
                NotifyOfPropertyChange(() => IsLastItem);
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (value == _isEnabled) return;
                _isEnabled = value;
                NotifyOfPropertyChange(() => IsEnabled);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                // Calling Equals on the value makes a null description throw
                // NullReferenceException.
                if (value.Equals(_description)) return;
                _description = value;
                NotifyOfPropertyChange(() => Description);
            }
        }

        public IScreen Content
        {
            get { return _content; }
            set
            {
                if (Equals(value, _content)) return;
                _content = value;
                NotifyOfPropertyChange(() => Content);
            }
        }

        public void Select()
        {
            // Without OnSelect neither the flag nor the event changes, so an unattached item
            // cannot become selected.
            if (OnSelect != null)
            {
                OnSelect.Invoke(Content);
                // The screen is switched first. Then the item marks itself selected, and only then
                // are the listeners told to clear the other tabs.
                IsSelected = true;
                if (OnNavigationItemSelected != null)
                    OnNavigationItemSelected.Invoke(this, new TabNavigationItemSelectedEventArgs(IsSelected));
            }
        }

        /// <summary>
        /// Content must be non-null, and so must description because of the Description setter.
        /// Items start enabled.
        /// </summary>
        public TabNavigationItem(string description, IScreen content)
        {
            if (content == null) throw new ArgumentNullException("content");
            Description = description;
            Content = content;
            IsEnabled = true;
        }
    }
}
