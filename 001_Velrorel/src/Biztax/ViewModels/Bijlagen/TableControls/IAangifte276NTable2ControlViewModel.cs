/*
 * Caliburn.Micro screen contract that also takes a Bijlage276N through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276NTable2ControlViewModel : IScreen
    {
        void Set(Bijlage276N bijlage);
    }
}
