/*
 * Caliburn.Micro screen contract that also takes a Bijlage2043 through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte2043Table2ControlViewModel : IScreen {
        void Set(Bijlage2043 bijlage);
    }
}
