/*
 * Caliburn.Micro screen contract that also takes a Bijlage275K through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte275KTable2ControlViewModel : IScreen {
        void Set(Bijlage275K bijlage);
    }
}
