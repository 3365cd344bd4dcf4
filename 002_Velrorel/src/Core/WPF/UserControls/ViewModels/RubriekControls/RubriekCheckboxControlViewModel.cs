/*
 * Binds a checkbox to a boolean rubriek in both directions. Assigning Rubriek detaches the event
 * handlers from the previous rubriek and copies the new one's value, enabled, visible and filled
 * state into this view model. It then subscribes to the new rubriek's events so later changes flow
 * back in. User changes through IsChecked, Checked or Unchecked write into Rubriek.Value. Error
 * text reaches the view through the indexer for the IsChecked property.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public class RubriekCheckboxControlViewModel : Screen, IRubriekCheckboxControlViewModel
    {
        private bool _isChecked;
        private Rubriek<bool> _rubriek;
        private bool _isEnabled;
        private bool _isVisible;
        private bool _isIngevuld;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (value.Equals(_isEnabled)) return;
                _isEnabled = value;
                NotifyOfPropertyChange(() => IsEnabled);
            }
        }

        public bool IsIngevuld
        {
            get { return _isIngevuld; }
            private set
            {
                if (value == _isIngevuld) return;
                _isIngevuld = value;
                NotifyOfPropertyChange(() => IsIngevuld);
            }
        }

        public IRubriek Get()
        {
            return Rubriek;
        }

        public void Focus()
        {
        }

        public void Set(IRubriek rubriek)
        {
            // The cast throws InvalidCastException unless the rubriek is a Rubriek<bool>.
            this.Rubriek = (Rubriek<bool>) rubriek;
        }

        public Rubriek<bool> Rubriek
        {
            get { return _rubriek; }
            set
            {
                // Unhook runs before the field is replaced because it reads Rubriek to detach from
                // the old instance. Values are copied before Hook, so the copying triggers none of
                // the handlers. Once a rubriek is set, assigning null throws in
                // SetValuesToRubriekValue.
                if (Equals(value, _rubriek)) return;
                Unhook();
                _rubriek = value;
                SetValuesToRubriekValue();
                Hook();
                NotifyOfPropertyChange(() => Rubriek);
            }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The guard stops a loop: writing Rubriek.Value can raise OnValueChanged, which
                // sets IsChecked to the same value and returns here.
                if (value.Equals(_isChecked)) return;
                _isChecked = value;
                NotifyOfPropertyChange(() => IsChecked);
                // During SetValuesToRubriekValue this also writes the rubriek's own value back
                // into it.
                Rubriek.Value = value;
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (value.Equals(_isVisible)) return;
                _isVisible = value;
                NotifyOfPropertyChange(() => IsVisible);
            }
        }

        public RubriekCheckboxControlViewModel()
        {
        }

        #region Implementation

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
            Rubriek.OnVisibilityChanged += Rubriek_OnVisibilityChanged;
            Rubriek.OnErrorChanged += RubriekOnOnErrorChanged;
        }

        private void Unhook()
        {
            if (Rubriek != null)
            {
                Rubriek.OnValueChanged -= Rubriek_OnValueChanged;
                Rubriek.OnInputEnabled -= Rubriek_OnInputEnabled;
                Rubriek.OnVisibilityChanged -= Rubriek_OnVisibilityChanged;
                Rubriek.OnErrorChanged -= RubriekOnOnErrorChanged;
            }
        }

        /// <summary>
        /// Re-raising IsChecked makes the view query the indexer again, so the new error text is
        /// shown.
        /// </summary>
        private void RubriekOnOnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            Error = Rubriek.Error;
            NotifyOfPropertyChange(() => IsChecked);
        }

        private void Rubriek_OnVisibilityChanged(object sender, EventArgs e)
        {
            IsVisible = Rubriek.Visible;
        }

        private void Rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            IsEnabled = Rubriek.InputEnabled;
        }

        private void Rubriek_OnValueChanged(object sender, EventArgs e)
        {
            IsChecked = Rubriek.Value;
            // IsIngevuld is recomputed from the rubriek on every value change.
            IsIngevuld = Rubriek.IsIngevuld();
        }

        private void SetValuesToRubriekValue()
        {
            IsChecked = Rubriek.Value;
            IsEnabled = Rubriek.InputEnabled;
            IsVisible = Rubriek.Visible;
            IsIngevuld = Rubriek.IsIngevuld();
        }

        public void GotFocus()
        {

        }

        /// <summary>
        /// Checked and Unchecked go through IsChecked, so they also update the rubriek.
        /// </summary>
        public void Checked()
        {
            this.IsChecked = true;
        }

        public void Unchecked()
        {
            this.IsChecked = false;
        }

        #endregion
        #region IDataErrorInfo implement
        /// <summary>
        /// Returns Rubriek.Error only for "IsChecked". Any other name, or a missing rubriek, gives
        /// an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = string.Empty;
                switch (columnName)
                {
                    case "IsChecked":
                        if (Rubriek != null)
                        {
                            result = Rubriek.Error;
                        }
                        break;
                }
                return result;
            }
        }
        /// <summary>
        /// Error changes only when the rubriek raises OnErrorChanged.
        /// </summary>
        public string Error { get; private set; }
        #endregion
    }
}
