/*
 * Shows part of a 276T annex as input controls. Set keeps the annex's rubrieken below the limit,
 * sorts them by key and passes each one to RubriekViewModelCreaterService together with the
 * control at the same position in the current list. Assigning Rubrieken raises a change
 * notification, so the bound view updates.
 */
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Chapter of annex 276T with the average staff numbers (the annex's rubrieken below 1000, in
    /// rubriek order). A later Set reuses the controls shown for the same rubrieken.
    /// </summary>
    public class Bijlage276TAangifte5ViewModel : Screen, IBijlage276TAangifte5ViewModel
    {
        /// <summary>
        /// Exclusive bound: a rubriek with key 999 is shown, but one with key 1000 is left out.
        /// </summary>
        private const int EersteRubriekVrijstelling = 1000;

        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private IList<IRubriekViewModel> _rubrieken = new List<IRubriekViewModel>();

        public IList<IRubriekViewModel> Rubrieken
        {
            get { return _rubrieken; }
            private set
            {
                _rubrieken = value;
                NotifyOfPropertyChange(() => Rubrieken);
            }
        }

        public Bijlage276TAangifte5ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public void Set(Bijlage276T bijlage)
        {
            // Captured before the reassignment so controls are matched by position. The i-th kept
            // rubriek gets the old i-th control, positions past the old count get null and so a
            // new control, and surplus old controls are dropped.
            var huidige = Rubrieken;
            Rubrieken = bijlage.Rubrieken.Where(r => r.Key < EersteRubriekVrijstelling).OrderBy(r => r.Key)
                .Select((r, i) => _rubriekViewModelCreaterService.CreateOrUpdate(i < huidige.Count ? huidige[i] : null, r.Value))
                .ToList();
        }
    }
}
