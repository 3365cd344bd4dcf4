/*
 * Caliburn.Micro screen contract that also takes a Bijlage276T through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276TTable2ControlViewModel : IScreen {
        void Set(Bijlage276T bijlage);
    }
}
