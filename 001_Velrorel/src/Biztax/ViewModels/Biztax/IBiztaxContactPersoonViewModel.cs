/*
 * Tool-window screen set from an IDossierBiztaxModule that exposes an IBiztaxPersoonGegevens
 * through its read-only PersoonCopy property.
 */
namespace Velrorel.Biztax.ViewModels.Biztax {
    using Core.Entities;
    using Core.WPF.Windows.ViewModels;
    using Entities;

    public interface IBiztaxContactPersoonViewModel : IToolWindowContentScreen
    {
        void Set(IDossierBiztaxModule persoonGegevens);
        IBiztaxPersoonGegevens PersoonCopy { get; }
    }
}
