using System;
using System.Windows.Forms;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Base of the WinForms view models: display name, activation and deactivation, and closing
    /// of the view it is attached to.
    /// </summary>
    public class Screen : PropertyChangedBase, IScreen, IViewAware
    {
        private string _displayName;
        private bool _isInitialized;
        private IScreenView _view;

        public Screen()
        {
            _displayName = GetType().Name;
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                NotifyOfPropertyChange("DisplayName");
            }
        }

        public bool IsActive { get; private set; }

        public event EventHandler<ActivationEventArgs> Activated;
        public event EventHandler<DeactivationEventArgs> AttemptingDeactivation;
        public event EventHandler<DeactivationEventArgs> Deactivated;
        public event EventHandler<ViewAttachedEventArgs> ViewAttached;

        /// <summary>
        /// WasInitialized is true only on the first activation.
        /// </summary>
        public void Activate()
        {
            if (IsActive) return;

            var wasInitialized = !_isInitialized;
            _isInitialized = true;
            IsActive = true;
            Activated?.Invoke(this, new ActivationEventArgs { WasInitialized = wasInitialized });
        }

        public void Deactivate(bool close)
        {
            if (!IsActive && !close) return;

            AttemptingDeactivation?.Invoke(this, new DeactivationEventArgs { WasClosed = close });
            IsActive = false;
            Deactivated?.Invoke(this, new DeactivationEventArgs { WasClosed = close });
        }

        /// <summary>
        /// A screen may always close unless a view model decides otherwise.
        /// </summary>
        public virtual void CanClose(Action<bool> callback)
        {
            callback(true);
        }

        /// <summary>
        /// Deactivates the screen and closes its view when it is a form.
        /// </summary>
        public void TryClose()
        {
            CanClose(canClose =>
            {
                if (!canClose) return;
                Deactivate(true);
                (_view as Form)?.Close();
            });
        }

        public void AttachView(IScreenView view)
        {
            _view = view;
            ViewAttached?.Invoke(this, new ViewAttachedEventArgs { View = view });
        }

        public IScreenView GetView()
        {
            return _view;
        }
    }
}
