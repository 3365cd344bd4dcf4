/*
 * Binds a WinForms check box to one boolean Rubriek in both directions. Ticking the box writes
 * Checked into the rubriek's Value, and the rubriek's value-changed, reset and input-enabled
 * events push state back into the box. The control holds one rubriek at a time, and AddRubriek
 * swaps it along with its three subscriptions.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekCheckBoxControl : System.Windows.Forms.CheckBox
    {

        /// <summary>
        /// The rubriek in use. It is assigned before any rubriek event is subscribed, so the reset
        /// and value-changed handlers can read it without a null check.
        /// </summary>
        private Rubriek<bool> _rubriek;

        public RubriekCheckBoxControl()
        {
            CheckedChanged += RubriekCheckBoxControlCheckedChanged;
            KeyDown += GlobalFunctions.SendEnterAsTab_KeyDown;
        }

        public void AddRubriek(IRubriek rubriek)
        {
            var rubriek2 = rubriek as Rubriek<bool>;
            if (rubriek2 == null) throw new ArgumentException("Ongeldig rubriek type");

            // Handlers are removed from the old rubriek before the swap, so a replaced rubriek no
            // longer drives this box.
            if (_rubriek != null)
            {
                _rubriek.OnValueChanged -= rubriek_OnValueChanged;
                _rubriek.OnValueReset -= rubriek_OnValueReset;
                _rubriek.OnInputEnabled -= rubriek_OnInputEnabled;
            }

            _rubriek = rubriek2;
            // _rubriek is assigned first, so the CheckedChanged this may raise writes the same
            // value back into the new rubriek and not the old one.
            Checked = rubriek2.Value;

            rubriek.OnValueChanged += rubriek_OnValueChanged;
            rubriek.OnValueReset += rubriek_OnValueReset;
            rubriek.OnInputEnabled += rubriek_OnInputEnabled;
        }

        public void AddRubriekAndSetInputEnabled(IRubriek rubriek)
        {
            AddRubriek(rubriek);
            Enabled = rubriek.InputEnabled;
        }

        void rubriek_OnInputEnabled(object sender, EventArgs e)
        {
            if (_rubriek != null)
                Enabled = _rubriek.InputEnabled;
        }

        private void RubriekCheckBoxControlCheckedChanged(object sender, EventArgs e)
        {
            if (_rubriek != null)
                _rubriek.Value = Checked;
        }

        private void rubriek_OnValueReset(object sender, EventArgs e)
        {
            Checked = _rubriek.DefaultValue;
        }

        private void rubriek_OnValueChanged(object sender, EventArgs e)
        {
            Checked = _rubriek.Value;
        }

    }

}
