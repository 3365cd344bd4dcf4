using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels
{
    /// <summary>
    /// Print screen, shown as content of the shared tool window.
    /// </summary>
    public interface IAfdrukkenViewModel : IToolWindowContentScreen
    {
    }
}
