/*
 * Read-only menu screen exposing IKlantGegevens, version info, and the Licentie and Datamap
 * strings.
 */
using Caliburn.Micro;
using Velrorel.Core.Entities;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IMyAboMenuItemViewModel : IScreen
    {
        IKlantGegevens KlantGegevens { get; }
        IVelrorelVersionInfo VelrorelVersionInfo { get; }
        string Licentie { get; }
        string Datamap { get; }
    }
}
