/*
 * Read-only window details: a title, a HasTitle flag, a home-command flag and a ShortYear string.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IVelrorelModuleWindowInfo
    {
        string Title { get; }
        bool HasTitle { get; }
        bool HasHomeWindowCommand { get; }
        string ShortYear { get; }
    }
}
