/*
 * Check box that sets its caption to the translated Messages.Ja text when it is constructed;
 * SetText reapplies that caption.
 */
using Velrorel.Core.Translations;

namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekCheckBoxControlVenb : RubriekCheckBoxControl
    {
        public RubriekCheckBoxControlVenb()
        {
            SetText();
        }

        public void SetText()
        {
            Text = Messages.Ja;
        }

    }
}
