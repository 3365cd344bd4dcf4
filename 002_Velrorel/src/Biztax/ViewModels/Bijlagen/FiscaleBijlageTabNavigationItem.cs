/*
 * Holds a tab's selection state. Select marks the tab selected and then raises OnSelected with the
 * item itself as sender; the tab control casts that sender back to read Screen. Deselect only
 * clears the flag and raises no event.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// One tab of a tab navigation control: a title and the screen the tab shows.
    /// </summary>
    public class FiscaleBijlageTabNavigationItem : PropertyChangedBase
    {
        private bool _isSelected;

        public string Title { get; private set; }

        public IScreen Screen { get; private set; }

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

        public event EventHandler OnSelected;

        public FiscaleBijlageTabNavigationItem(string title, IScreen screen)
        {
            Title = title;
            Screen = screen;
        }

        /// <summary>
        /// Raises the event even when the tab is already selected; with no handler attached, only
        /// the flag changes.
        /// </summary>
        public void Select()
        {
            IsSelected = true;
            if (OnSelected != null) OnSelected(this, EventArgs.Empty);
        }

        public void Deselect()
        {
            IsSelected = false;
        }
    }
}
