/*
 * Binds one string Rubriek to a text box. When a rubriek is assigned, the previous one is
 * unsubscribed, the text, enabled, visibility, filled-in and error state are copied from the new
 * one, and its five change events are subscribed. Typed text reaches the rubriek only in
 * LostFocus, converted through the ValueRestriction with DefaultValue as the fallback. GotFocus
 * passes focus on to the rubriek itself instead of setting IsFocused. Focus and LostFocus change
 * IsFocused directly.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public class RubriekStringControlViewModel : Screen, IRubriekStringControlViewModel
    {
        /// <summary>
        /// Null until assigned. Nearly every member uses it without a null check.
        /// </summary>
        private Rubriek<string> _rubriek;
        private string _textValue;
        private bool _isEnabled;
        private string _errorMessage;
        private bool _isVisible;
        private string _error;
        private bool _isFocused;
        private bool _isIngevuld;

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

        public bool IsFocused
        {
            get { return _isFocused; }
            set
            {
                if (value.Equals(_isFocused)) return;
                _isFocused = value;
                NotifyOfPropertyChange(() => IsFocused);
            }
        }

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

        public IRubriek Get()
        {
            return Rubriek;
        }

        public void Focus()
        {
            IsFocused = true;
        }

        public void Set(IRubriek rubriek)
        {
            // Only a Rubriek<string> passes this cast; any other rubriek type throws
            // InvalidCastException.
            Rubriek = (Rubriek<string>)rubriek;
        }

        public Rubriek<string> Rubriek
        {
            get { return _rubriek; }
            set
            {
                // Assigning the current instance again returns early, so no handler is added
                // twice.
                if (Equals(value, _rubriek)) return;
                // Unhook reads Rubriek, so it must run before the field changes. Hook runs last,
                // so the handlers start from synced values.
                Unhook();
                _rubriek = value;
                SetValuesToRubriekValue();
                Hook();

                NotifyOfPropertyChange(() => Rubriek);
            }
        }

        private void SetValuesToRubriekValue()
        {
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            IsEnabled = Rubriek.InputEnabled;
            IsVisible = Rubriek.Visible;
            IsIngevuld = Rubriek.IsIngevuld();
            // Error raises no notification of its own. Error changes reach the view through the
            // TextValue notification in Rubriek_OnErrorChanged.
            Error = Rubriek.Error;
        }

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
            Rubriek.OnErrorChanged += Rubriek_OnErrorChanged;
            Rubriek.OnVisibilityChanged += Rubriek_OnVisibilityChanged;
            Rubriek.OnValueReset += Rubriek_OnValueReset;
        }

        private void Unhook()
        {
            if (Rubriek != null)
            {
                Rubriek.OnValueChanged -= Rubriek_OnValueChanged;
                Rubriek.OnInputEnabled -= Rubriek_OnInputEnabled;
                Rubriek.OnErrorChanged -= Rubriek_OnErrorChanged;
                Rubriek.OnVisibilityChanged -= Rubriek_OnVisibilityChanged;
                Rubriek.OnValueReset -= Rubriek_OnValueReset;
            }
        }

        private void Rubriek_OnValueReset(object sender, EventArgs e)
        {
            // On reset the text is emptied instead of formatted from the value.
            TextValue = String.Empty;
            IsIngevuld = Rubriek.IsIngevuld();
        }

        private void Rubriek_OnVisibilityChanged(object sender, EventArgs e)
        {
            IsVisible = Rubriek.Visible;
        }

        private void Rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            Error = Rubriek.Error;
            // Notifying TextValue makes WPF read the indexer again and redraw the validation
            // state.
            NotifyOfPropertyChange(() => TextValue);
        }

        private void Rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            IsEnabled = Rubriek.InputEnabled;
        }

        private void Rubriek_OnValueChanged(object sender, EventArgs e)
        {
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            IsIngevuld = Rubriek.IsIngevuld();
        }

        public void LostFocus()
        {
            // Converts the typed text with DefaultValue as the fallback and stores it. The stored
            // value is then formatted back, so the box matches the rubriek.
            Rubriek.Value = Rubriek.ValueRestriction.ConvertFromString(TextValue, Rubriek.DefaultValue);
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            IsFocused = false;
        }

        public void GotFocus()
        {
            // Focus is passed to the rubriek, and IsFocused is not changed here.
            Rubriek.Focus();
        }

        #region Error

        public string this[string propertyName]
        {
            get
            {
                string validationResult = String.Empty;
                // Only TextValue gets a message. Any other name returns an empty string, which
                // means no error.
                switch (propertyName)
                {
                    case "TextValue":
                        // Reading the error never commits the text; that happens in LostFocus.
                        validationResult = Rubriek.Error;
                        break;
                }
                return validationResult;
            }
        }

        public string Error { get; private set; }

        #endregion Error
    }
}
