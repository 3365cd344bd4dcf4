/*
 * Tool-window screen that receives the new version string through Set.
 */
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    public interface IUpdateBeschikbaarEnInstallerenViewModel : IToolWindowContentScreen
    {
        void Set(string newVersion);
    }
}
