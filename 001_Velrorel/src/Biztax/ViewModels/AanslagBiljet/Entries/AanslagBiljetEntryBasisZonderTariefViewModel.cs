/*
 * Row view model for an entry without a rate. It only stores the entry, cast to
 * AanslagBiljetEntryBasisZonderTarief, and the cast throws InvalidCastException for any other
 * entry type.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryBasisZonderTariefViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryBasisZonderTariefViewModel
    {
        public AanslagBiljetEntryBasisZonderTariefViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
        }

        public IAanslagBiljetEntryBasisZonderTarief Entry { get; set; }
        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry = (AanslagBiljetEntryBasisZonderTarief) entry;
        }
    }
}
