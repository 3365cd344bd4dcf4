/*
 * Declares no members; an implementer only needs those of IAanslagBiljetEntryBaseViewModel.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryMetPredicateAndAbsViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
