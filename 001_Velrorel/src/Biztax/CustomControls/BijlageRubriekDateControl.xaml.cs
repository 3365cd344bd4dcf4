/*
 * Edits a DateTime Rubriek as text in a date picker, using the Rubriek's ValueRestriction to
 * convert between text and date. When a Rubriek<DateTime> becomes the DataContext, the control
 * requires a value restriction, then copies the enabled state, the formatted value and the error.
 * It also subscribes to the value, enable, reset and error events. The IDataErrorInfo indexer for
 * TextValue parses the text into the Rubriek, reformats it and returns the Rubriek's error, so
 * each validation is also a write. Focus handling puts a start-of-year date into an untouched
 * field and writes the text back on leaving.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using StandaardUtils = WelmeNex.Velrorel.Utility;


namespace Velrorel.Biztax.CustomControls
{
    public partial class BijlageRubriekDateControl : UserControl, INotifyPropertyChanged, IDataErrorInfo
    {
        public Rubriek<DateTime> Rubriek { get; set; }

        private string _textValue;
        public string TextValue
        {
            get { return _textValue; }
            set
            {
                // The early return also stops the indexer's reformatting from raising
                // PropertyChanged when the text is already in formatted form.
                if (value == _textValue) return;
                _textValue = value;
                OnPropertyChanged("TextValue");
            }
        }

        public BijlageRubriekDateControl()
        {
            InitializeComponent();
            // Bindings inside the date picker, including validation through the indexer, resolve
            // against this control rather than the Rubriek.
            dp.DataContext = this;

            DataContextChanged += (sender, args) =>
            {
                if (args.NewValue is Rubriek<DateTime>)
                {
                    Rubriek = (Rubriek<DateTime>)args.NewValue;
                    SetValuesToRubriekValue();
                    Hook();
                }
            };
        }

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
            Rubriek.OnValueReset += Rubriek_OnValueReset;
            Rubriek.OnErrorChanged += Rubriek_OnErrorChanged;
        }



        private void SetValuesToRubriekValue()
        {
            // Every later conversion goes through ValueRestriction, so a Rubriek without one is
            // rejected here, with its Id in the message.
            if (Rubriek.ValueRestriction == null)
                throw new ArgumentNullException(string.Format("Rubriek has null valuerestriction. RubriekId = {0}", Rubriek.Id));
            IsEnabled = Rubriek.InputEnabled;
            // TextValue is filled here from the current value; it is refreshed on value change or on focus.
            TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            Error = Rubriek.Error;
        }

        private void Rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            Error = Rubriek.Error;
        }

        private void Rubriek_OnValueReset(object sender, EventArgs e)
        {
            // A reset clears the text directly instead of formatting the Rubriek's value.
            this.TextValue = String.Empty;
        }

        private void Rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            IsEnabled = Rubriek.InputEnabled;
        }

        private void Rubriek_OnValueChanged(object sender, EventArgs e)
        {
            this.TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
        }

        public string this[string columnName]
        {
            get
            {
                string result = string.Empty;

                switch (columnName)
                {
                    case "TextValue":
                        if (Rubriek != null)
                        {
                            // Writing the value can raise OnValueChanged, which already sets
                            // TextValue through Rubriek_OnValueChanged. The next line then
                            // normalizes the text to the formatted value, and the Rubriek's own
                            // error is returned as the validation result.
                            Rubriek.Value = Rubriek.ValueRestriction.ConvertFromString(this.TextValue, Rubriek.DefaultValue);
                            this.TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
                            return Rubriek.Error;
                        }
                        break;
                }
                return result;
            }
        }

        #region BijlageRubriek
        public string Error { get; set; }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void BijlageRubriekDateControl_OnGotFocus(object sender, RoutedEventArgs e)
        {
            // Suppose DefaultValue is DateTime.MinValue (year 1) and the value is still that
            // default. The field then shows January 1 of the year in
            // StandaardUtils.Settings.Default.AJR instead of year 1. Only the text changes here;
            // the Rubriek gets a value on lost focus or on validation.
            if (Rubriek.Value == Rubriek.DefaultValue && Rubriek.DefaultValue == new DateTime(1, 1, 1))
                TextValue = Rubriek.ValueRestriction.ConvertToString(new DateTime(StandaardUtils.Settings.Default.AJR, 1, 1));
            else
                TextValue = Rubriek.ValueRestriction.ConvertToString(Rubriek.Value);
            // Focus given to the control is passed on to the date picker.
            dp.Focus();
        }

        private void Dp_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Only a LostFocus that comes from the picker's inner text box is handled. Focus
            // leaving other parts of the picker writes nothing.
            DatePickerTextBox origentry = e.OriginalSource as DatePickerTextBox;
            if (origentry != null)
                if (String.IsNullOrEmpty(origentry.Text) && Rubriek.DefaultValue == new DateTime(1, 1, 1))
                {
                    TextValue = Rubriek.ValueRestriction.ConvertToString(default(DateTime));
                    Rubriek.Value = default(DateTime);
                }
                else
                {
                    Rubriek.Value = Rubriek.ValueRestriction.ConvertFromString(this.TextValue, Rubriek.DefaultValue);
                }
        }
    }
}
