/*
 * Section-heading variant that stores the entry cast to AanslagBiljetEntryDescription, which
 * throws InvalidCastException for other entry types. The shown text is the description set by the
 * base Set method.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntrySectionDescriptionViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntrySectionDescriptionViewModel
    {
        public AanslagBiljetEntrySectionDescriptionViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
        }

        public IAanslagBiljetEntryDescription Entry { get; set; }
        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry = (AanslagBiljetEntryDescription) entry;
        }
    }
}
