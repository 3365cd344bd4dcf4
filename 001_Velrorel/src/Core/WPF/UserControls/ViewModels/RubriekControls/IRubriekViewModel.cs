/*
 * Base screen for rubriek controls: Set and Get exchange the untyped IRubriek, and Focus targets
 * the control.
 */
using Caliburn.Micro;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekViewModel : IScreen
    {
        void Set(IRubriek rubriek);
        IRubriek Get();
        void Focus();
    }
}
