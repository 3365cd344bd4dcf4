/*
 * Row view model that stores the entry cast to AanslagBiljetEntryDescription, which throws
 * InvalidCastException for other entry types. Its text is the description the base Set method
 * assigned.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryDescriptionViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryDescriptionViewModel
    {
        public AanslagBiljetEntryDescriptionViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
        }

        public IAanslagBiljetEntryDescription Entry { get; set; }

        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry = (AanslagBiljetEntryDescription) entry;
        }
    }
}
