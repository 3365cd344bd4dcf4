// Stand-in for Caliburn.Micro 3.x (not served by any registry): the screen life cycle (activate,
// deactivate, close) written from the calls this program makes. Free of WPF types: closing a
// window is handed to the WPF part (ViewModelBinder) through ViewAware.CloseView.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Caliburn.Micro
{
    public interface IHaveDisplayName
    {
        string DisplayName { get; set; }
    }

    public interface IActivate
    {
        void Activate();
    }

    public interface IDeactivate
    {
        void Deactivate(bool close);
    }

    public interface IClose
    {
        void TryClose(bool? dialogResult = null);
    }

    public interface IScreen : IHaveDisplayName, IActivate, IDeactivate, IClose, INotifyPropertyChangedEx
    {
    }

    /// <summary>
    /// Event data for an activation.
    /// </summary>
    public class ActivationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A view model that knows the views bound to it (ViewModelBinder attaches them).
    /// </summary>
    public class ViewAware : PropertyChangedBase
    {
        private static readonly object DefaultContext = new object();

        /// <summary>
        /// Closes a view if it is a window: (view, dialogResult) returns true when it closed one.
        /// Set by the WPF part when the first view is bound.
        /// </summary>
        internal static Func<object, bool?, bool> CloseView { get; set; }

        private readonly Dictionary<object, object> _views = new Dictionary<object, object>();

        internal IEnumerable<object> Views
        {
            get { return _views.Values.ToList(); }
        }

        internal void AttachView(object view, object context)
        {
            _views[context ?? DefaultContext] = view;
        }

        internal void DetachViews()
        {
            _views.Clear();
        }

        internal void ViewLoaded(object view)
        {
            OnViewLoaded(view);
        }

        /// <summary>
        /// Called once when a bound view has loaded.
        /// </summary>
        protected virtual void OnViewLoaded(object view)
        {
        }
    }

    /// <summary>
    /// A view model with a display name and an activate/deactivate/close life cycle.
    /// </summary>
    public class Screen : ViewAware, IScreen
    {
        private string _displayName;
        private bool _isActive;
        private bool _isInitialized;

        public Screen()
        {
            _displayName = GetType().FullName;
        }

        public virtual string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                NotifyOfPropertyChange("DisplayName");
            }
        }

        void IActivate.Activate()
        {
            if (_isActive) return;
            _isInitialized = true;
            _isActive = true;
            OnActivate();
        }

        void IDeactivate.Deactivate(bool close)
        {
            // A screen that was never activated is not deactivated; an inactive one still is
            // when it closes.
            if (_isActive || (_isInitialized && close))
            {
                OnDeactivate(close);
                _isActive = false;
            }
            if (close) DetachViews();
        }

        /// <summary>
        /// Called when the screen becomes active.
        /// </summary>
        protected virtual void OnActivate()
        {
        }

        /// <summary>
        /// Called when the screen is deactivated; close tells whether it is closing too.
        /// </summary>
        protected virtual void OnDeactivate(bool close)
        {
        }

        /// <summary>
        /// Closes the window that shows this screen, handing it dialogResult. A screen shown
        /// inside another view (not as a window) has nothing to close.
        /// </summary>
        public virtual void TryClose(bool? dialogResult = null)
        {
            var closeView = CloseView;
            if (closeView == null) return;
            foreach (var view in Views)
            {
                if (closeView(view, dialogResult)) return;
            }
        }
    }
}
