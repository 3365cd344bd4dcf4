/*
 * Shows the rubrieken of a Bijlage275W as one view model per field, with no tabs. The constructor
 * passes Aangifte275W to the base and stores the RubriekViewModelCreaterService. Set stores the
 * bijlage and refreshes each rubriek property through CreateOrUpdate, passing in the current
 * property so that a later Set receives what an earlier one built.
 */
using System.Linq.Expressions;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Factories;
using Caliburn.Micro;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275WViewModel : FiscaleBijlageBaseViewModel, IAangifte275WViewModel
    {
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        /// <summary>
        /// Only the creater service is stored here; the info service goes to the base together with
        /// the fixed number.
        /// </summary>
        public Aangifte275WViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService) 
            : base(infoService, BiztaxAangifteNummers.Aangifte275W)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        private Bijlage275W _bijlage;

        /// <summary>
        /// Change notification fires only when object.Equals finds the new value different, so
        /// setting the same instance again raises none.
        /// </summary>
        public Bijlage275W Bijlage
        {
            get
            {
                return _bijlage;
            }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// The four Octrooien and OenO properties read interleaved rubrieken: Octrooien
        /// Aanschaffing reads Rubriek1 and Eenmalig reads Rubriek3, while OenO Aanschaffing reads
        /// Rubriek2 and Eenmalig reads Rubriek4.
        /// </summary>
        public IRubriekViewModel RubriekOctrooienAanschaffing { get; private set; }

        public IRubriekViewModel RubriekOctrooienEenmalig { get; private set; }

        public IRubriekViewModel RubriekOenOAanschaffing { get; private set; }

        public IRubriekViewModel RubriekOenOEenmalig { get; private set; }

        /// <summary>
        /// The two Gespreid properties read Rubriek5 and Rubriek6 in that order.
        /// </summary>
        public IRubriekViewModel RubriekGespreidOenOAanneembaar { get; private set; }

        public IRubriekViewModel RubriekGespreidOenOGespreid { get; private set; }

        /// <summary>
        /// Numbered properties do not share their number with the bijlage rubriek they read:
        /// Rubriek8501, 8502, 8510, 8521 and 8530 read Rubriek7 to Rubriek11 in that order.
        /// </summary>
        public IRubriekViewModel Rubriek8501 { get; private set; }

        public IRubriekViewModel Rubriek8502 { get; private set; }

        public IRubriekViewModel Rubriek8510 { get; private set; }

        public IRubriekViewModel Rubriek8521 { get; private set; }

        public IRubriekViewModel Rubriek1850 { get; private set; }

        public IRubriekViewModel Rubriek8530 { get; private set; }

        public IRubriekViewModel Rubriek1833 { get; private set; }

        /// <summary>
        /// Rubriek198 reads bijlage.Rubriek99198, while the bijlage's own Rubriek198 feeds the
        /// Rubriek1850 property, so matching by number finds the wrong pair.
        /// </summary>
        public IRubriekViewModel Rubriek198 { get; private set; }

        /// <summary>
        /// bijlage must not be null, because Bijlage is assigned first and the following line
        /// dereferences it. Each line hands CreateOrUpdate the property's current value, which is
        /// null on the first call.
        /// </summary>
        public void Set(Bijlage275W bijlage)
        {
            Bijlage = bijlage;
            RubriekOctrooienAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOctrooienAanschaffing, bijlage.Rubriek1);
            RubriekOctrooienEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOctrooienEenmalig, bijlage.Rubriek3);
            RubriekOenOAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOAanschaffing, bijlage.Rubriek2);
            RubriekOenOEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOEenmalig, bijlage.Rubriek4);
            RubriekGespreidOenOAanneembaar = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekGespreidOenOAanneembaar, bijlage.Rubriek5);
            RubriekGespreidOenOGespreid = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekGespreidOenOGespreid, bijlage.Rubriek6);
            Rubriek8501 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8501, bijlage.Rubriek7);
            Rubriek8502 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8502, bijlage.Rubriek8);
            Rubriek8510 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8510, bijlage.Rubriek9);
            Rubriek8521 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8521, bijlage.Rubriek10);
            Rubriek1850 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1850, bijlage.Rubriek198);
            Rubriek8530 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8530, bijlage.Rubriek11);
            Rubriek1833 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1833, bijlage.Rubriek184);
            Rubriek198 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek198, bijlage.Rubriek99198);
        }
    }
}
