/*
 * Screen and tool-window content wrapping an IExactOnlineImportSettingsViewModel; Reset is its
 * only own operation.
 */
using Caliburn.Micro;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Importers;

public interface IExactOnlineImporterViewModel : IScreen, IToolWindowContentScreen
{
    IExactOnlineImportSettingsViewModel ExactOnlineImportSettingsViewModel { get; }

    void Reset();
}
