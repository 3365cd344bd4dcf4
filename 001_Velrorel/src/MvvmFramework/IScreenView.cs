/*
 * View side of the view/view-model pairing: it receives its IScreen view model and updates its
 * bindings.
 */
namespace Velrorel.MvvmFramework
{
    public interface IScreenView
    {
        void AttachViewModel(IScreen viewModel);
        void UpdateBindings();
    }
}
