using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Venb.ViewModels.Hulpschermen
{
    /// <summary>
    /// Tool window for the quick calculation (VenbDirect) of the current dossier.
    /// </summary>
    public interface IVenbDirectViewModel : IToolWindowContentScreen
    {
    }
}
