using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    /// <summary>
    /// The home menu under the home button; each module (Venb, BniVen, Rpb) has its own.
    /// </summary>
    public interface IVelrorelHomeMenuViewModel : IScreen
    {
    }
}
