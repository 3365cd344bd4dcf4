/*
 * Numeric text box bound to any Rubriek through its ValueRestriction. Each key is filtered as it
 * is typed, and '-' toggles a leading sign. The text becomes the rubriek's value only when focus
 * leaves the box, and it is then rewritten in the restriction's format. Rubriek events keep the
 * text, the error icon, Enabled and Visible in step.
 */
using System;
using System.Windows.Forms;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;

// ReSharper disable once CheckNamespace
namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekNumericControl : TextBox
    {
        private IRubriek _rubriek;
        private ErrorProvider _errorProvider;

        public RubriekNumericControl()
        {
            AutoSize = false;
            TextAlign = HorizontalAlignment.Right;
            KeyDown += GlobalFunctions.SendEnterAsTab_KeyDown;
            KeyDown += GlobalFunctions.SendDotAsComma_KeyDown;
            KeyPress += VelrorelNumberBox_KeyPress;
            Leave += VelrorelNumberBox_TextChanged;
            _errorProvider = new ErrorProvider {BlinkStyle = ErrorBlinkStyle.NeverBlink};
        }

        private void VelrorelNumberBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' and '?' both become a comma before the validity check, so the restriction only
            // ever sees ','.
            if (e.KeyChar == '.' || e.KeyChar == '?')
                e.KeyChar = ',';

            // Characters the restriction rejects are swallowed, but backspace (8) is never
            // suppressed here.
            if (!_rubriek.ValueRestriction.IsValidChar(e.KeyChar) && !(e.KeyChar == 8))
                e.Handled = true;
            else if (e.KeyChar == '-')
            {
                // A '-' is never inserted where it is typed; it toggles a sign at the start of the
                // text. The selection is saved first because assigning Text resets it. Example:
                // "12" with the caret at 2 becomes "-12" with the caret at 3, and a second '-'
                // gives "12" with the caret at 2.
                var selectionStart = SelectionStart;
                var selectionLength = SelectionLength;
                if (Text.Length == 0 || Text[0] != '-')
                {
                    Text = '-' + Text;
                    SelectionStart = selectionStart + 1;
                }
                else
                {
                    Text = Text.Substring(1);
                    SelectionStart = Math.Max(0, selectionStart - 1);
                }
                SelectionLength = Math.Max(0, selectionLength);
                e.Handled = true;
            }
        }

        private void VelrorelNumberBox_TextChanged(object sender, EventArgs e)
        {
            if (_rubriek != null)
            {
                // Runs on Leave. The text is converted with DefaultValue passed along, and the
                // stored value is written back out so the box shows the restriction's own format.
                _rubriek.Value = _rubriek.ValueRestriction.ConvertFromString(Text, _rubriek.DefaultValue);
                Text = _rubriek.ValueRestriction.ConvertToString(_rubriek.Value);
            }
        }

        public void AddRubriek(IRubriek rubriek)
        {
            if (_rubriek != null)
            {
                _rubriek.OnValueChanged -= rubriek_OnValueChanged;
                _rubriek.OnValueReset -= rubriek_OnValueReset;
                _rubriek.OnVisibilityChanged -= rubriek_OnVisibilityChanged;
                _rubriek.OnInputEnabled -= rubriek_OnInputEnabled;
            }

            _errorProvider.SetError(this, rubriek.Error);

            // A value equal to DefaultValue is shown as an empty box rather than as its formatted
            // text.
            Text = "";
            if (!rubriek.Value.Equals(rubriek.DefaultValue))
            {
                Text = rubriek.ValueRestriction.ConvertToString(rubriek.Value);
            }
            Enabled = rubriek.InputEnabled;

            _rubriek = rubriek;

            rubriek.OnValueChanged += rubriek_OnValueChanged;
            rubriek.OnValueReset += rubriek_OnValueReset;
            rubriek.OnInputEnabled += rubriek_OnInputEnabled;
            rubriek.OnVisibilityChanged += rubriek_OnVisibilityChanged;
            rubriek.OnErrorChanged += rubriek_OnErrorChanged;

            // Called only after _rubriek is assigned, because the handler reads Visible from it.
            rubriek_OnVisibilityChanged(rubriek, EventArgs.Empty);
        }

        void rubriek_OnErrorChanged(object sender, ErrorChangedEventHandler e)
        {
            _errorProvider.SetError(this, e.Error);
        }

        private void rubriek_OnVisibilityChanged(object sender, EventArgs e)
        {
            Visible = _rubriek.Visible;
        }
        
        void rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            Enabled = _rubriek.InputEnabled;
        }

        void rubriek_OnValueReset(object sender, EventArgs e)
        {
            Text = "";
            _errorProvider.SetError(this, string.Empty);
        }

        void rubriek_OnValueChanged(object sender, EventArgs e)
        {
            Text = _rubriek.ValueRestriction.ConvertToString(_rubriek.Value);
        }

    }
}
