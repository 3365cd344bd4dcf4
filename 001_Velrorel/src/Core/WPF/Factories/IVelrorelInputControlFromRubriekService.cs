/*
 * Builds IRubriekViewModel instances from an IRubriek, with CreateTextBox as a separate entry
 * point beside the general Create.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Core.WPF.Factories
{
    public interface IVelrorelInputControlFromRubriekService
    {
        IRubriekViewModel Create(IRubriek rubriek);
        IRubriekViewModel CreateTextBox(IRubriek rubriek);
    }
}
