/*
 * Binds one double-valued Rubriek to a text box. Assigning Rubriek unsubscribes from the old
 * rubriek, copies the text, enabled, visibility, filled-in and error state from the new one, and
 * subscribes to its five change events. Text reaches the rubriek only in LostFocus, through the
 * ValueRestriction conversion with DefaultValue as the fallback. While the user types, the view
 * can call IsValidChar to filter characters against the restriction and TryReplaceKey to map keys
 * to text through the injected service. Assignment fails when the rubriek has no ValueRestriction.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using Caliburn.Micro;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.UserControls.Views;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    /// <summary>
    ///   <para>This view model is backed by the following view: <see cref="RubriekNumericControl" /> </para>
    /// </summary>
    public class RubriekNumericControlViewModel : Screen, IRubriekNumericControlViewModel, IDataErrorInfo
    {
        /// <summary>
        /// Maps pressed keys to replacement text for TryReplaceKey. It is required, and the
        /// constructor rejects null.
        /// </summary>
        private readonly IInputKeyReplaceService _inputKeyReplaceService;
        private string _textValue;
        /// <summary>
        /// Null until a rubriek is assigned. Most members use it without a null check.
        /// </summary>
        private Rubriek<double> _rubriek;
        private bool _isEnabled;
        private bool _isVisible;
        private string _errorMessage;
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

        public void Set(IRubriek rubriek)
        {
            // A rubriek that is not a Rubriek<double> makes this cast throw InvalidCastException.
            Rubriek = (Rubriek<double>)rubriek;
        }

        public Rubriek<double> Rubriek
        {
            get { return _rubriek; }
            set
            {
                // Assigning the same instance again stops here, so its handlers are never added
                // twice.
                if (Equals(value, _rubriek)) return;
                // Unhook reads the current Rubriek, so it must run before the field is replaced.
                // Values are synced before Hook subscribes.
                Unhook();
                _rubriek = value;
                SetValuesToRubriekValue();
                Hook();

                NotifyOfPropertyChange(() => Rubriek);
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

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
            Rubriek.OnValueReset += Rubriek_OnValueReset;
            Rubriek.OnVisibilityChanged += Rubriek_OnVisibilityChanged;
            Rubriek.OnErrorChanged += Rubriek_OnErrorChanged;
        }

        private void Unhook()
        {
            if (Rubriek != null)
            {
                Rubriek.OnValueChanged -= Rubriek_OnValueChanged;
                Rubriek.OnInputEnabled -= Rubriek_OnInputEnabled;
                Rubriek.OnValueReset -= Rubriek_OnValueReset;
                Rubriek.OnVisibilityChanged -= Rubriek_OnVisibilityChanged;
                Rubriek.OnErrorChanged -= Rubriek_OnErrorChanged;
            }
        }

        private void SetValuesToRubriekValue()
        {
            // The throw happens after the field was replaced and before Hook runs. The new rubriek
            // then stays assigned without event subscriptions. Later handlers convert through
            // ValueRestriction without checking it.
            if (Rubriek.ValueRestriction == null)
                throw new ArgumentNullException(string.Format("Rubriek has null valuerestriction. RubriekId = {0}", Rubriek.Id));
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            IsEnabled = Rubriek.InputEnabled;
            IsVisible = Rubriek.Visible;
            IsIngevuld = Rubriek.IsIngevuld();
            Error = Rubriek.Error;
        }

        private void Rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            Error = Rubriek.Error;
            // Raising TextValue makes WPF read the indexer again, which picks up the new rubriek
            // error.
            NotifyOfPropertyChange(() => TextValue);
        }

        private void Rubriek_OnVisibilityChanged(object sender, EventArgs e)
        {
            IsVisible = Rubriek.Visible;
        }

        private void Rubriek_OnValueReset(object sender, EventArgs e)
        {
            // A reset empties the text instead of formatting the rubriek's value.
            TextValue = String.Empty;
            IsIngevuld = Rubriek.IsIngevuld();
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

        public RubriekNumericControlViewModel(IInputKeyReplaceService inputKeyReplaceService)
        {
            if (inputKeyReplaceService == null) throw new ArgumentNullException("inputKeyReplaceService");
            _inputKeyReplaceService = inputKeyReplaceService;
        }

        #region InputKeyEventHandlers

        public void LostFocus()
        {
            // The typed text is converted with DefaultValue as the fallback and stored. The stored
            // value is then formatted back, so the box shows what the rubriek holds.
            Rubriek.Value = Rubriek.ValueRestriction.ConvertFromString(TextValue, Rubriek.DefaultValue);
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            IsFocused = false;
        }

        public void Focus()
        {
            IsFocused = true;
        }

        public void GotFocus()
        {
            IsFocused = true;
        }

        /// <summary>
        /// Checks one character against the current restriction, so a rubriek must be set.
        /// </summary>
        public bool IsValidChar(char c)
        {
            return Rubriek.ValueRestriction.IsValidChar(c);
        }

        public bool TryReplaceKey(Key key, out string stringValue)
        {
            // Returns the service's answer. stringValue holds whatever the service assigns.
            return _inputKeyReplaceService.TryReplaceKey(key, out stringValue);
        }

        #endregion InputKeyEventHandlers

        #region Error

        public string this[string columnName]
        {
            get
            {

                string result = string.Empty;
                switch (columnName)
                {
                    case "TextValue":
                        // Unlike the rest of the class, this allows a missing rubriek and reports
                        // no error until one is assigned.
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
        /// Copied from the rubriek on assignment and on each error change; only private code sets
        /// it.
        /// </summary>
        public string Error { get; private set; }

        #endregion Error
    }
}
