/*
 * Empty marker extending IAanslagBiljetEntryBaseViewModel; it adds no contract.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntrySectionDescriptionViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
