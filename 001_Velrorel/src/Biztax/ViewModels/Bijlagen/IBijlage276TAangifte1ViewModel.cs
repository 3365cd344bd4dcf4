/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage276T through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IBijlage276TAangifte1ViewModel : IScreen {
        void Set(Bijlage276T bijlage);
    }
}
