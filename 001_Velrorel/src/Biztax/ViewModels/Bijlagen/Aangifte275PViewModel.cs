/*
 * Shows a 275P attachment as seven rubriek view models built by the creater service. Set stores
 * the attachment. Then, for each property, it passes the current view model and the matching
 * attachment section to CreateOrUpdate and keeps the result. Deactivation commits the stored
 * attachment before it runs base deactivation, and skips the commit while no attachment has been
 * set.
 */
using System.Linq.Expressions;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275PViewModel : FiscaleBijlageBaseViewModel, IAangifte275PViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private Bijlage275P _bijlage;

        public Aangifte275PViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService) : base(infoService, BiztaxAangifteNummers.Aangifte275P)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public Bijlage275P Bijlage
        {
            get { return _bijlage; }
            set
            {
                // Equal values return early, so setting the same attachment twice raises
                // PropertyChanged only once.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Each property is null until the first Set, and its setter is private and raises no
        /// change notification. The numeric suffix differs from the source section: Rubriek8100
        /// reads Rubriek1, Rubriek8120 reads Rubriek2, and so on in assignment order up to
        /// Rubriek8140, which reads Rubriek7.
        /// </summary>
        public IRubriekViewModel Rubriek8100 { get; private set; }
        public IRubriekViewModel Rubriek8120 { get; private set; }
        public IRubriekViewModel Rubriek8111 { get; private set; }
        public IRubriekViewModel Rubriek8112 { get; private set; }
        public IRubriekViewModel Rubriek8113 { get; private set; }
        public IRubriekViewModel Rubriek8130 { get; private set; }
        public IRubriekViewModel Rubriek8140 { get; private set; }

        public void Set(Bijlage275P bijlage)
        {
            // bijlage must not be null. The next line reads bijlage.Rubriek1 and would throw
            // NullReferenceException after Bijlage has already been set to null.
            Bijlage = bijlage;
            // On the first call Rubriek8100 is null, so the service receives null plus Rubriek1.
            // On a later call it receives the view model it returned before, together with the new
            // attachment's Rubriek1.
            Rubriek8100 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8100, bijlage.Rubriek1);
            Rubriek8120 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8120, bijlage.Rubriek2);
            Rubriek8111 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8111, bijlage.Rubriek3);
            Rubriek8112 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8112, bijlage.Rubriek4);
            Rubriek8113 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8113, bijlage.Rubriek5);
            Rubriek8130 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8130, bijlage.Rubriek6);
            Rubriek8140 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8140, bijlage.Rubriek7);
        }

        protected override void OnDeactivate(bool close)
        {
            if (_bijlage != null)
                _bijlage.Commit();
            base.OnDeactivate(close);
        }
    }
}
