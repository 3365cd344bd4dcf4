/*
 * Free-text box bound to a rubriek through its ValueRestriction. When focus leaves, the text is
 * converted into the rubriek's value, and value, reset and error events update the text and the
 * error icon.
 */
using System;
using System.Windows.Forms;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekTextBox : TextBox
    {
        private IRubriek _rubriek;
        private ErrorProvider _errorProvider;

        public RubriekTextBox()
        {
            _errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            KeyDown += GlobalFunctions.SendEnterAsTab_KeyDown;
            Leave += RubriekTextBox_Leave;
        }

        private void RubriekTextBox_Leave(object sender, EventArgs e)
        {
            // Only Leave writes to the rubriek, so typing alone does not change its value;
            // DefaultValue is passed to the conversion.
            _rubriek.Value = _rubriek.ValueRestriction.ConvertFromString(Text, _rubriek.DefaultValue);
        }

        public void AddRubriek(IRubriek rubriek)
        {
            // _rubriek is set before the direct handler calls that read it, so the box starts with
            // the current value and error.
            _rubriek = rubriek;
            RubriekOnValueChanged(rubriek, EventArgs.Empty);
            RubriekOnErrorChanged(rubriek, new ErrorChangedEventHandler(rubriek.Error));
            rubriek.OnValueChanged += RubriekOnValueChanged;
            rubriek.OnValueReset += RubriekOnValueReset;
            rubriek.OnErrorChanged += RubriekOnErrorChanged;
        }

        private void RubriekOnValueReset(object sender, EventArgs e)
        {
            Text = "";
        }

        private void RubriekOnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            _errorProvider.SetError(this, e.Error);
        }

        private void RubriekOnValueChanged(object sender, EventArgs e)
        {
            Text = _rubriek.ValueRestriction.ConvertToString(_rubriek.Value);
        }
    }
}
