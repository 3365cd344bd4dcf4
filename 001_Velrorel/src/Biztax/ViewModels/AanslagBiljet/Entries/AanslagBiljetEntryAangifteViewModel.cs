/*
 * Row view model that keeps the aanslagbiljet entry as given, with no cast, so it accepts any
 * entry type. Its description comes from the base Set method.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryAangifteViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryAangifteViewModel
    {
        public AanslagBiljetEntryAangifteViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
        }

        public IAanslagBiljetEntry Entry { get; set; }

        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry =  entry;
        }
    }
}
