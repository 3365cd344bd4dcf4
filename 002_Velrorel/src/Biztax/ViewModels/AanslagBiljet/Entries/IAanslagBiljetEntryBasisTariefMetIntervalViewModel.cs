/*
 * Empty interface: everything it offers comes from IAanslagBiljetEntryBaseViewModel.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryBasisTariefMetIntervalViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
