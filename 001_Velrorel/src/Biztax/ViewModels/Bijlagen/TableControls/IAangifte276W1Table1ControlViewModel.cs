/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage276W1 through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IAangifte276W1Table1ControlViewModel : IScreen {

        void Set(Bijlage276W1 bijlage);
    }
}
