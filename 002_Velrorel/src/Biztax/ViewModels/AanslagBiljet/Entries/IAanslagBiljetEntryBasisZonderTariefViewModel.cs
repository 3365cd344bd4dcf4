/*
 * Adds nothing to IAanslagBiljetEntryBaseViewModel; it names a separate entry type.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryBasisZonderTariefViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
