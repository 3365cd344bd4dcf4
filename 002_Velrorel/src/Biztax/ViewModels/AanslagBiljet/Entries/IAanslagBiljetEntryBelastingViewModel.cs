/*
 * Has no members beyond those inherited from IAanslagBiljetEntryBaseViewModel.
 */
namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryBelastingViewModel : IAanslagBiljetEntryBaseViewModel
    {
    }
}
