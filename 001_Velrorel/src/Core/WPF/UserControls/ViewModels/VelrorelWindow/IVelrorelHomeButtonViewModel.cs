/*
 * Screen holding two settable flags: whether the home menu is expanded and whether its expand icon
 * is visible.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IVelrorelHomeButtonViewModel : IScreen
    {
        bool IsHomeMenuExpanded { get; set; }
        bool IsHomeMenuExpandIconVisible { get; set; }
    }
}
