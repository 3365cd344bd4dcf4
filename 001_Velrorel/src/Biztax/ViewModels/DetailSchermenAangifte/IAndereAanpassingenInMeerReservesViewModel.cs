/*
 * Tool-window screen contract whose implementation is given an IAangifte through its Set method.
 */
namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte {
    using Core.Domain.Aangiftes;
    using Core.WPF.Windows.ViewModels;

    public interface IAndereAanpassingenInMeerReservesViewModel : IToolWindowContentScreen
    {
        void Set(IAangifte aangifte);
    }
}
