/*
 * Keeps one input control per form code and refreshes all four on each Set. It does this by
 * passing the control shown so far to RubriekViewModelCreaterService.CreateOrUpdate, which reuses
 * that control for a rubriek of the same kind or makes a new one.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Chapter of annex 276T with the exemption itself: form codes 8601 to 8604, held in the
    /// annex's Rubriek1001 to Rubriek1004.
    /// </summary>
    public class Bijlage276TAangifte2ViewModel : Screen, IBijlage276TAangifte2ViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        public IRubriekViewModel Rubriek8601 { get; private set; }
        public IRubriekViewModel Rubriek8602 { get; private set; }
        public IRubriekViewModel Rubriek8603 { get; private set; }
        public IRubriekViewModel Rubriek8604 { get; private set; }

        public Bijlage276TAangifte2ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        /// <summary>
        /// Before the first Set the four properties are null, so CreateOrUpdate creates each
        /// control. Later calls may hand back the same instances, now pointed at the new bijlage's
        /// rubrieken.
        /// </summary>
        public void Set(Bijlage276T bijlage)
        {
            Rubriek8601 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8601, bijlage.Rubriek1001);
            Rubriek8602 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8602, bijlage.Rubriek1002);
            Rubriek8603 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8603, bijlage.Rubriek1003);
            Rubriek8604 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8604, bijlage.Rubriek1004);
        }
    }
}
