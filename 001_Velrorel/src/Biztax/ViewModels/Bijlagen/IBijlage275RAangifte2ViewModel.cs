/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage275R through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IBijlage275RAangifte2ViewModel : IScreen {
        void Set(Bijlage275R bijlage);
    }
}
