/*
 * Declares no members of its own; it only extends IAanslagBiljetEntryBaseViewModel.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryAangifteViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
