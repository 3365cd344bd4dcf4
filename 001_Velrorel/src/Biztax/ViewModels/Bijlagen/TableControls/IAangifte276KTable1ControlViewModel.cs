/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage276K through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276KTable1ControlViewModel : IScreen {
        void Set(Bijlage276K bijlage);
    }
}
