/*
 * Menu screen with three read-only strings and an action, ShowAlgemeneVoorwaarden, which
 * IStartVelrorelPrograms also declares.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IOverVelrorelMenuItemViewModel : IScreen
    {
        string BedrijfsNaam { get; }
        string VelrorelWebsite { get; }
        string BedrijfsWebsite { get; }
        void ShowAlgemeneVoorwaarden();
    }
}
