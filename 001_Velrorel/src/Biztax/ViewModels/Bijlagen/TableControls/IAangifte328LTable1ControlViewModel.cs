/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage328L through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte328LTable1ControlViewModel : IScreen {

        void Set(Bijlage328L bijlage);
    }
}
