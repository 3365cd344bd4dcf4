/*
 * Caliburn.Micro screen contract that also takes a Bijlage276P through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276PTable2ControlViewModel : IScreen {
        void Set(Bijlage276P bijlage);
    }
}
