/*
 * Tool-window screen configured through Set with a DossierLoaderFiscaleBijlagenOvernameStyle, a
 * browse-button flag and a filename. Callers then read back Filename, the style and a
 * Berekeningsprotocol.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    public interface IOvernameDossierDialogViewModel : IToolWindowContentScreen
    {
        void Set(DossierLoaderFiscaleBijlagenOvernameStyle overnameStijl, bool enableBrowseButton, string filename);
        string Filename { get; }
        DossierLoaderFiscaleBijlagenOvernameStyle FiscaleBijlagenOvernameStyle { get; }
        Berekeningsprotocol Berekeningsprotocol { get; }
    }
}
