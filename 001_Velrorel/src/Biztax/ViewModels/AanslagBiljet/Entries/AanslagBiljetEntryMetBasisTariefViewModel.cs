/*
 * Row view model for an entry with a rate. SetEntry casts the entry to
 * AanslagBiljetEntryBasisTarief and formats its rate as a percentage string, using the number of
 * decimals the entry itself specifies.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Services;
using Velrorel.Core.Services.DataFormatter;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public class AanslagBiljetEntryMetBasisTariefViewModel : AanslagBlijetEntryBaseViewModel, IAanslagBiljetEntryMetBasisTariefViewModel
    {
        private readonly IDataFormatterService _dataFormatterService;
        private string _tariefAsString;

        public AanslagBiljetEntryMetBasisTariefViewModel(IAanslagBiljetLocalizationService localizationService) : base(localizationService)
        {
            _dataFormatterService = new DataFormatterService();
        }

        public string TariefAsString
        {
            get { return _tariefAsString; }
            set
            {
                // Unchanged strings raise no notification, so setting the same entry twice does
                // not refresh bindings.
                if (value == _tariefAsString) return;
                _tariefAsString = value;
                NotifyOfPropertyChange(() => TariefAsString);
            }
        }

        public IAanslagBiljetEntryBasisTarief Entry { get; set; }
        public override void SetEntry(IAanslagBiljetEntry entry)
        {
            Entry = (AanslagBiljetEntryBasisTarief) entry;

            // Precision comes from each entry, so different rows can show rates with different
            // numbers of decimals.
            var decimals = Entry.DecimalPlacesTarief;
            
            TariefAsString = _dataFormatterService.FormatPct(Entry.Tarief, decimals);
        }
    }
}
