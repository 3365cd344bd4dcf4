/*
 * Binds a text box to one integer Rubriek. Each text change that parses as an int is written to
 * the rubriek, and the rubriek's value, reset, error and enable events update the text, the error
 * icon and Enabled. Values are formatted with the invariant culture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekIntControl : TextBox
    {
        private ErrorProvider _errorProvider;
        private Rubriek<int> _rubriek;

        public RubriekIntControl()
        {
            TextChanged += OnTextChanged;
            KeyDown += GlobalFunctions.SendEnterAsTab_KeyDown;
            // NeverBlink keeps the error icon beside the box steady instead of flashing.
            _errorProvider = new ErrorProvider {BlinkStyle = ErrorBlinkStyle.NeverBlink};
        }

        void OnTextChanged(object sender, EventArgs eventArgs)
        {
            int parsed;
            // Text that does not parse, such as "" or "1.5", leaves the rubriek value unchanged;
            // "42" stores 42.
            if(_rubriek != null && int.TryParse(Text, out parsed))
                _rubriek.Value = parsed;
        }

        public void AddRubriek(IRubriek rubriek)
        {
            var rubriek2 = rubriek as Rubriek<int>;
            if (rubriek2 == null) throw new ArgumentException("Ongeldig rubriek type");

            if (_rubriek != null)
            {
                _rubriek.OnValueChanged -= rubriek_OnValueChanged;
                _rubriek.OnValueReset -= rubriek_OnValueReset;
                _rubriek.OnInputEnabled -= rubriek_OnInputEnabled;
            }

            _rubriek = rubriek2;
            // _rubriek is assigned first, so the TextChanged this raises parses the same number
            // back into the new rubriek.
            Text = rubriek2.Value.ToString(CultureInfo.InvariantCulture);

            rubriek.OnValueChanged += rubriek_OnValueChanged;
            rubriek.OnErrorChanged += rubriek_OnErrorChanged;
            rubriek.OnValueReset += rubriek_OnValueReset;
            rubriek.OnInputEnabled += rubriek_OnInputEnabled;
        }

        public void AddRubriekAndSetInputEnabled(IRubriek rubriek)
        {
            AddRubriek(rubriek);
            Enabled = rubriek.InputEnabled;
        }

        private void rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            _errorProvider.SetError(this, e.Error);
        }

        private void rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            if (_rubriek != null)
                Enabled = _rubriek.InputEnabled;
        }

        private void rubriek_OnValueReset(object sender, EventArgs e)
        {
            // The TextChanged this raises then parses the default and stores it in the rubriek as
            // its value.
            Text = _rubriek.DefaultValue.ToString(CultureInfo.InvariantCulture);
        }

        private void rubriek_OnValueChanged(object sender, EventArgs e)
        {
            Text = _rubriek.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
