/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage328K through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte328KTable1ControlViewModel : IScreen {

        void Set(Bijlage328K bijlage);
    }
}
