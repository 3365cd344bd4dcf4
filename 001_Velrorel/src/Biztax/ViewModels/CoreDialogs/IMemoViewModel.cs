/*
 * Tool-window screen contract that reports a read-only IsIngevuld flag.
 */
namespace Velrorel.Biztax.ViewModels.CoreDialogs {
    using Core.WPF.Windows.ViewModels;

    public interface IMemoViewModel : IToolWindowContentScreen
    {
        bool IsIngevuld { get; }
    }
}
