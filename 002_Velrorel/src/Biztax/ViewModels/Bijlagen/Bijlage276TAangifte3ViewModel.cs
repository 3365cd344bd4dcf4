/*
 * Holds four input controls and refreshes each on Set through
 * RubriekViewModelCreaterService.CreateOrUpdate, passing the control held so far. A rubriek of the
 * same kind keeps its control; any other rubriek gets a new one.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Chapter of annex 276T with the reversal of an earlier exemption: code 8601 repeated
    /// (Rubriek1001, with a control of its own) and codes 8612 to 8614 (Rubriek2002 to Rubriek2004).
    /// </summary>
    public class Bijlage276TAangifte3ViewModel : Screen, IBijlage276TAangifte3ViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        public IRubriekViewModel Rubriek8601Duplicate { get; private set; }
        public IRubriekViewModel Rubriek8612 { get; private set; }
        public IRubriekViewModel Rubriek8613 { get; private set; }
        public IRubriekViewModel Rubriek8614 { get; private set; }

        public Bijlage276TAangifte3ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public void Set(Bijlage276T bijlage)
        {
            // Rubriek1001 is the same annex rubriek that the exemption chapter binds to 8601; this
            // chapter points a second, separate control at it.
            Rubriek8601Duplicate = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8601Duplicate, bijlage.Rubriek1001);
            // The 2000-series rubrieken bound here start at Rubriek2002; this chapter does not
            // bind Rubriek2001.
            Rubriek8612 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8612, bijlage.Rubriek2002);
            Rubriek8613 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8613, bijlage.Rubriek2003);
            Rubriek8614 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8614, bijlage.Rubriek2004);
        }
    }
}
