/*
 * Tool-window screen that Set gives an IKoppelingMetBoekhouding and a factory for
 * GrootboekRekening file loaders; IsKoppelingActive is read-only.
 */
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

public interface IKoppelingMetBoekhoudingViewModel : IToolWindowContentScreen
{
    void Set(IKoppelingMetBoekhouding koppelingMetBoekhouding, GrootboekRekeningFromFileLoaderFactory grootboekRekeningFromFileLoaderFactory);
    bool IsKoppelingActive { get; }
}
