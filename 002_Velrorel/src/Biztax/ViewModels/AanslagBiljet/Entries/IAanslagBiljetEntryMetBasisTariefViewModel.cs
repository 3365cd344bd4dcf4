/*
 * Inherits IAanslagBiljetEntryBaseViewModel and declares nothing further.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryMetBasisTariefViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
