/*
 * Shows a DateTime rubriek as day/month/year text with enabled and visible flags. Assigning
 * Rubriek detaches the previous rubriek's handlers and copies the new rubriek's state. It then
 * subscribes so later value, input, visibility and error changes update these properties. Data
 * flows only from the rubriek to the view model: setting TextValue does not write anything back.
 * MaxDate is reset to a fixed upper bound on each assignment, while MinDate keeps whatever value
 * was set from outside.
 */
using System;
using System.Globalization;
using Caliburn.Micro;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;


namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public class RubriekDateControlViewModel : Screen, IRubriekDateControlViewModel
    {
        private DateTime _date;
        private Rubriek<DateTime> _rubriek;
        private bool _isEnabled;
        private bool _isVisible;
        private DateTime _minDate;
        private DateTime _maxDate;
        private string _textValue;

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

        public IRubriek Get()
        {
            return Rubriek;
        }

        public void Focus()
        {
        }

        public void Set(IRubriek rubriek)
        {
            // The cast throws InvalidCastException unless the rubriek is a Rubriek<DateTime>.
            this.Rubriek = (Rubriek<DateTime>) rubriek;
        }

        public Rubriek<DateTime> Rubriek
        {
            get { return _rubriek; }
            set
            {
                // Unhook must see the old rubriek, so it runs before the field changes. The state
                // is copied before Hook, and assigning null after a rubriek is set throws.
                if (Equals(value, _rubriek)) return;
                Unhook();
                _rubriek = value;
                SetValuesToRubriekValue();
                Hook();
                NotifyOfPropertyChange(() => Rubriek);
            }
        }

        /// <summary>
        /// MinDate and MaxDate have no equality guard and notify on every assignment.
        /// </summary>
        public DateTime MinDate
        {
            get { return _minDate; }
            set
            {
                _minDate = value;
                NotifyOfPropertyChange(() => MinDate);
            }
        }

        public DateTime MaxDate
        {
            get { return _maxDate; }
            set
            {
                _maxDate = value;
                NotifyOfPropertyChange(() => MaxDate);
            }
        }

        public string TextValue
        {
            get { return _textValue; }
            set
            {
                if (value == _textValue) return;
                _textValue = value;
                NotifyOfPropertyChange(() => TextValue);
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

        #region Implementation

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
            Rubriek.OnVisibilityChanged += Rubriek_OnVisibilityChanged;
            Rubriek.OnErrorChanged += Rubriek_OnOnErrorChanged;
        }

        /// <summary>
        /// Stores the rubriek's error and raises a change for TextValue so the bound field is
        /// re-evaluated.
        /// </summary>
        private void Rubriek_OnOnErrorChanged(object sender, ErrorChangedEventHandler errorChangedEventHandler)
        {
            Error = Rubriek.Error;
            NotifyOfPropertyChange(() => TextValue);
        }

        private void Unhook()
        {
            if (Rubriek != null)
            {
                Rubriek.OnValueChanged -= Rubriek_OnValueChanged;
                Rubriek.OnInputEnabled -= Rubriek_OnInputEnabled;
                Rubriek.OnVisibilityChanged -= Rubriek_OnVisibilityChanged;
                Rubriek.OnErrorChanged -= Rubriek_OnOnErrorChanged;
            }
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
            if (Rubriek.ValueRestriction != null)
            {
                TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            }

            // In this custom format "/" becomes the current culture's date separator, so a culture
            // using "." shows day.month.year.
            TextValue = Rubriek.Value.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
        }

        private void SetValuesToRubriekValue()
        {
            MaxDate = new DateTime(2100, 1, 1);

            if (Rubriek.ValueRestriction != null)
            {
                TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            }
            TextValue = Rubriek.Value.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
            IsEnabled = Rubriek.InputEnabled;
            IsVisible = Rubriek.Visible;
        }

        public void LostFocus()
        {
         
        }

        public void GotFocus()
        {
          
        }
        #endregion

        #region IDataErrorInfo implement
        /// <summary>
        /// Returns an empty string for every property name, so per-property lookups never report an
        /// error. The rubriek's message is exposed only through Error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                return string.Empty;
            }
        }

        public string Error { get; private set; }
        #endregion
    }
}
