/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage275R through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte275RTable1ControlViewModel : IScreen {
        void Set(Bijlage275R bijlage);
    }
}
