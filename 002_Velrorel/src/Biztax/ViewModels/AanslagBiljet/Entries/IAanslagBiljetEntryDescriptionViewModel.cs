/*
 * A member-less extension of IAanslagBiljetEntryBaseViewModel, distinct only by type.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryDescriptionViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
