/*
 * Read-only label that shows a rubriek's value as text formatted by its ValueRestriction, and goes
 * blank on reset.
 */
using System;
using System.Windows.Forms;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekLabelControl : Label
    {
        private IRubriek _rubriek;

        public RubriekLabelControl()
        {
        }

        public void AttachRubriek(IRubriek rubriek)
        {
            // _rubriek is set before the direct handler call because the handler formats from it,
            // so the label shows the current value at once.
            _rubriek = rubriek;
            RubriekOnValueChanged(rubriek, EventArgs.Empty);
            rubriek.OnValueChanged += RubriekOnValueChanged;
            rubriek.OnValueReset += RubriekOnValueReset;
        }

        private void RubriekOnValueReset(object sender, EventArgs e)
        {
            Text = "";
        }

        private void RubriekOnValueChanged(object sender, EventArgs e)
        {
            Text = _rubriek.ValueRestriction.ConvertToString(_rubriek.Value);
        }
    }
}
