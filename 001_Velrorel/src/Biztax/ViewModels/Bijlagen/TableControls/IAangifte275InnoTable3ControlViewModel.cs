/*
 * Caliburn.Micro screen contract that likewise takes a Bijlage275Inno through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte275InnoTable3ControlViewModel : IScreen {
        void Set(Bijlage275Inno bijlage);
    }
}
