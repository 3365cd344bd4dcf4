/*
 * Shows a boolean Rubriek as read-only translated text and exposes its error state for bindings.
 * When the DataContext becomes a Rubriek<bool>, the control stores it, copies its value and error
 * into the text block and HasErrors, and subscribes to its value and error events. It then makes
 * itself the DataContext of itself, the border and the text block, so the XAML binds to this
 * control's own properties. After that, events from the Rubriek keep the text and HasErrors up to
 * date.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations;

namespace Velrorel.Biztax.CustomControls
{
    public partial class BijlageRubriekBooleanTextBlock : UserControl, INotifyPropertyChanged
    {
        private bool _hasErrors;
        private bool _isNumericRubriek;
        private bool _isBerekendRubriek;

        /// <summary>
        /// The Rubriek being shown. It is set only from the DataContextChanged handler.
        /// </summary>
        private Rubriek<bool> _rubriek;

        public BijlageRubriekBooleanTextBlock()
        {
            InitializeComponent();
            DataContextChanged += (sender, args) =>
            {
                if (args.NewValue is Rubriek<Boolean>)
                {
                    _rubriek = ((Rubriek<Boolean>)args.NewValue);
                    SetValuesToRubriekValue();
                    Hook();

                    // Replacing the DataContext with the control raises DataContextChanged again.
                    // The new value is not a Rubriek<bool>, so that second call falls through and
                    // leaves _rubriek as it is.
                    DataContext = this;
                    border.DataContext = this;
                    textblock.DataContext = this;
                }
            };
        }

        public bool IsNumericRubriek
        {
            get { return _isNumericRubriek; }
            set
            {
                // Returning early on an equal value keeps PropertyChanged from firing when nothing
                // changed. The other two properties use the same pattern.
                if (value == _isNumericRubriek) return;
                _isNumericRubriek = value;
                OnPropertyChanged("IsNumericRubriek");
            }
        }

        public bool IsBerekendRubriek
        {
            get { return _isBerekendRubriek; }
            set
            {
                if (value == _isBerekendRubriek) return;
                _isBerekendRubriek = value;
                OnPropertyChanged("IsBerekendRubriek");
            }
        }

        public bool HasErrors
        {
            get
            {
                return _hasErrors;
            }
            set
            {
                if (value == _hasErrors) return;
                _hasErrors = value;
                OnPropertyChanged("HasErrors");
            }
        }

        private void SetValuesToRubriekValue()
        {
            // The text shows BoolTranslations.True or BoolTranslations.False, not the raw bool.
            textblock.Text = _rubriek.Value ? BoolTranslations.True : BoolTranslations.False;
            IsNumericRubriek = false;
            // A null or empty Error means no error. Any other text sets HasErrors to true.
            HasErrors = !String.IsNullOrEmpty(_rubriek.Error);
        }

        private void Hook()
        {
            _rubriek.OnValueChanged += Rubriek_OnValueChanged;
            _rubriek.OnErrorChanged += Rubriek_OnErrorChanged;
        }

        private void Rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            HasErrors = !String.IsNullOrEmpty(_rubriek.Error);
        }

        private void Rubriek_OnValueChanged(object sender, EventArgs e)
        {
            // Only the text is refreshed here. Error state arrives through the separate error
            // event.
            textblock.Text = _rubriek.Value ? BoolTranslations.True : BoolTranslations.False;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null reference.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
