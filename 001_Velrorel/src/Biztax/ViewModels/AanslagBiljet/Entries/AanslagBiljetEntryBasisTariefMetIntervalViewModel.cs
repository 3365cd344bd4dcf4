/*
 * Row view model for a bracket with a rate. SetEntry turns the entry's minimum and maximum into a
 * range description and formats its rate as a percentage. This replaces the description that the
 * base Set method assigned first.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Services;
using Velrorel.Core.Services.DataFormatter;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryBasisTariefMetIntervalViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryBasisTariefMetIntervalViewModel
    {
        private readonly IDataFormatterService _dataFormatterService;
        private string _tarief;
        
        public AanslagBiljetEntryBasisTariefMetIntervalViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
            _dataFormatterService = new DataFormatterService();
        }
        public string Tarief
        {
            get { return _tarief; }
            private set
            {
                _tarief = value;
                NotifyOfPropertyChange("Tarief");
            }
        }

        public IAanslagBiljetEntryBasisTariefMetInterval Entry { get; set; }

        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            // The entry must be an AanslagBiljetEntryBasisTariefMetInterval, or the cast throws
            // InvalidCastException.
            Entry = (AanslagBiljetEntryBasisTariefMetInterval) entry;

            // Both bounds get group separators and two decimals in the current culture: 0 and
            // 25000 give "0.00 <Tot> 25,000.00" under en-US.
            Description = string.Format("{0:#,#,#,0.00} {1} {2:#,#,#,0.00}", Entry.MinValue, Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.AanslagBiljetTranslations.Tot, Entry.MaxValue);

            Tarief = _dataFormatterService.FormatPct(Entry.Tarief);
        }
    }
}
