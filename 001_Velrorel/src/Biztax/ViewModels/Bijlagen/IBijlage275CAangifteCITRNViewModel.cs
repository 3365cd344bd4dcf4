/*
 * Caliburn.Micro screen contract whose implementation receives a Bijlage275C through Set.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Aangiftes.Entities.Bijlagen;
    using Caliburn.Micro;

    public interface IBijlage275CAangifteCITRNViewModel : IScreen {
        void Set(Bijlage275C bijlage);
    }
}
