/*
 * Shows one field of a Bijlage275LF attachment, VoldaanAanWettelijkeVerplichting275LF, as a single
 * rubric view-model built by the creation service. Set stores the attachment and creates or
 * refreshes that rubric. This class does not override OnDeactivate, so it issues no commit of its
 * own.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275LFViewModel : FiscaleBijlageBaseViewModel, IAangifte275LFViewModel
    {
        // ---------------------------------------------------------
        //
        // fields
        //
        // ---------------------------------------------------------
        #region Fields
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        #endregion

        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        #region Properties
        public Bijlage275LF Bijlage { get; set; }

        /// <summary>
        /// Rubriek1 is null until Set runs, and reassigning it raises no PropertyChanged.
        /// </summary>
        public IRubriekViewModel Rubriek1 { get; private set; }
        #endregion

        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        #region Constructors
        public Aangifte275LFViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte275LF)
        {
            // The service is the only dependency kept here. Set uses it on every call.
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }
        #endregion

        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        #region Methods
        public void Set(Bijlage275LF bijlage)
        {
            Bijlage     = bijlage;
            // The current Rubriek1 is passed in, so the first call gets null and later Set calls
            // hand over the instance already bound.
            Rubriek1    = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1, bijlage.VoldaanAanWettelijkeVerplichting275LF);
        }
        #endregion
    }
}
