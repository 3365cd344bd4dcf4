/*
 * Edits a boolean Rubriek through a check box and hands the Rubriek's error to WPF validation. A
 * Rubriek<bool> that arrives as the DataContext is stored and pushed into the check box's checked
 * and enabled state. The control also subscribes to it, so later value and input-enabled events
 * update the check box. The value flows back to the Rubriek only when the check box loses focus.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Castle.Core.Internal;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations;

namespace Velrorel.Biztax.CustomControls
{
    public partial class BijlageRubriekCheckboxControl : UserControl, INotifyPropertyChanged, IDataErrorInfo
    {
        public Rubriek<bool> Rubriek { get; set; }

        public BijlageRubriekCheckboxControl()
        {
            InitializeComponent();
            // Bindings inside the check box resolve against this control, including its
            // IDataErrorInfo indexer. The control's own DataContext stays the Rubriek.
            cb.DataContext = this;

            DataContextChanged += (sender, args) =>
            {
                if (args.NewValue is Rubriek<Boolean>)
                {
                    Rubriek = (Rubriek<Boolean>)args.NewValue;
                    SetValuesToRubriekValue();
                    Hook();
                }
            };
        }

        private void SetValuesToRubriekValue()
        {
            cb.IsChecked = Rubriek.Value;
            cb.IsEnabled = Rubriek.InputEnabled;
        }

        private void Hook()
        {
            Rubriek.OnValueChanged += Rubriek_OnValueChanged;
            Rubriek.OnInputEnabled += Rubriek_OnInputEnabled;
        }

        private void Rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            cb.IsEnabled = Rubriek.InputEnabled;
        }

        private void Rubriek_OnValueChanged(object sender, EventArgs e)
        {
            cb.IsChecked = Rubriek.Value;
        }

        /// <summary>
        /// Only "IsChecked" gets an error text, taken from the Rubriek. Any other name returns an
        /// empty string, which WPF treats as no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = String.Empty;

                switch (columnName)
                {
                    case "IsChecked":
                        result = Rubriek.Error;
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

        private void BijlageRubriekCheckboxControl_OnGotFocus(object sender, RoutedEventArgs e)
        {
            // Focus given to the control is passed on to the check box.
            cb.Focus();
        }

        private void Cb_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // A null IsChecked (indeterminate state) leaves the Rubriek unchanged. Nothing is
            // written before a Rubriek has arrived.
            if (Rubriek != null && cb.IsChecked.HasValue)
                Rubriek.Value = cb.IsChecked.Value;
        }
    }
}
