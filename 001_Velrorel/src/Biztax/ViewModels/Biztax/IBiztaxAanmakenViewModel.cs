/*
 * Tool-window screen set up through Set with an IBiztaxBijlagen and a suggested filename, also
 * exposing SyncFiscaleBijlagen.
 */
namespace Velrorel.Biztax.ViewModels.Biztax {
    using Core.Entities;
    using Core.WPF.Windows.ViewModels;

    public interface IBiztaxAanmakenViewModel : IToolWindowContentScreen
    {
        void Set(IBiztaxBijlagen documenten, string suggestedFilename);

        void SyncFiscaleBijlagen();
    }
}
