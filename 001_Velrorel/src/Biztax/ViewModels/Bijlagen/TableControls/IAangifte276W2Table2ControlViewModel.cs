/*
 * Caliburn.Micro screen contract that also takes a Bijlage276W2 through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276W2Table2ControlViewModel : IScreen {

        void Set(Bijlage276W2 bijlage);
    }
}
