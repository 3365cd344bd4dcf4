/*
 * Row view model whose description depends on the sign of a result. SetEntry replaces the base
 * description with the localized text for a positive result, or with the separate negative-result
 * text otherwise.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryMetPredicateAndAbsViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryMetPredicateAndAbsViewModel
    {
        public AanslagBiljetEntryMetPredicateAndAbsViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
        }

        public IAanslagBiljetEntryMetPredicateAndAbs Entry { get; set; }

        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry = (AanslagBiljetEntryMetPredicateAndAbs) entry;

            // entry and Entry are the same object here, so entry.DescriptionId is the entry's own
            // normal description id.
            if (Entry.IsResultaatPositief)
                Description = LocalizationService.GetText(entry.DescriptionId);
            else
            {
                Description = LocalizationService.GetText(Entry.DescriptionIdNegatiefResultaat);
            }
        }
    }
}
