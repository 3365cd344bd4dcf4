/*
 * Edits a Bijlage275SE attachment through seven rubric view-models. Set stores the attachment and
 * then refreshes each rubric with CreateOrUpdate, passing the view-model already held and the
 * matching attachment field. On deactivation the base runs first. The stored attachment is then
 * committed through a null-conditional call, so deactivating before any Set does nothing extra.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275SEViewModel : FiscaleBijlageBaseViewModel, IAangifte275SEViewModel
    {
        // ---------------------------------------------------------
        //
        // fields
        //
        // ---------------------------------------------------------
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        // ---------------------------------------------------------
        //
        // private fields
        //
        // ---------------------------------------------------------
        private Bijlage275SE _bijlage;
        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public IRubriekViewModel Rubriek6340 { get; private set; }
        /// <summary>
        /// Like Rubriek6340 above, these properties are null until the first Set and raise no
        /// PropertyChanged when reassigned.
        /// </summary>
        public IRubriekViewModel Rubriek6345 { get; private set; }
        public IRubriekViewModel Rubriek6341 { get; private set; }
        public IRubriekViewModel Rubriek6342 { get; private set; }
        public IRubriekViewModel Rubriek6350 { get; private set; }
        public IRubriekViewModel Rubriek1262 { get; private set; }
        public IRubriekViewModel Rubriek6355 { get; private set; }
        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public Aangifte275SEViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte275SE)
        {
            // The constructor only keeps the service; no rubric view-model exists until Set is
            // called.
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }
        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(Bijlage275SE bijlage)
        {
            // The attachment is stored before the rubrics are refreshed. If any CreateOrUpdate
            // below throws, the new attachment is still the one OnDeactivate commits.
            _bijlage = bijlage;
            // Each call passes the current view-model, which is null on the first Set, together
            // with the same-named attachment field, and stores the returned view-model.
            Rubriek6340 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6340, bijlage.Rubriek6340);
            Rubriek6345 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6345, bijlage.Rubriek6345);
            Rubriek6341 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6341, bijlage.Rubriek6341);
            Rubriek6342 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6342, bijlage.Rubriek6342);
            Rubriek6350 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6350, bijlage.Rubriek6350);
            Rubriek1262 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1262, bijlage.Rubriek1262);
            Rubriek6355 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek6355, bijlage.Rubriek6355);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            // If Set never ran, _bijlage is null and the ?. operator skips the commit.
            _bijlage?.Commit();
        }
    }
}
