/*
 * Builds the main window from five read-only child view models: the home button, three menu items
 * and the shell. All five types come from the VelrorelWindow namespace.
 */
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;

namespace Velrorel.Core.WPF.Windows.ViewModels
{
    public interface IVelrorelWindowViewModel
    {
        IVelrorelHomeButtonViewModel VelrorelHomeButtonViewModel { get; }
        IOverVelrorelMenuItemViewModel OverVelrorelMenuItemViewModel { get; }
        ISupportMenuItemViewModel SupportMenuItemViewModel { get; }
        IMyAboMenuItemViewModel MyAboMenuItemViewModel { get; }
        IShellViewModel ShellViewModel { get; }
    }
}
