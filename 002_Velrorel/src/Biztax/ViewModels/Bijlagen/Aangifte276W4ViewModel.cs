/*
 * Presents one Bijlage276W4 entity as thirty rubriek view models and a boekjaar warning flag, laid
 * out like the 276W3 screen. Set stores the entity and then requests a view model from the creator
 * service for Rubriek1 through Rubriek30 in turn. Each request passes the view model already held,
 * so repeated calls can reuse earlier instances. OnActivate reads the stored entity to set the
 * warning flag, so the flag reflects the bijlage present at activation, not one set afterwards.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte276W4ViewModel : FiscaleBijlageBaseViewModel, IAangifte276W4ViewModel
    {
        /// <summary>
        /// Shared by all thirty assignments in Set; no other member here creates rubriek view
        /// models.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        /// <summary>
        /// Stays null until Set runs; OnActivate checks for that before asking for the boekjaar.
        /// </summary>
        private Bijlage276W4 _bijlage;
        private IRubriekViewModel _naamNieuwVoltijds;

        /// <summary>
        /// Private setter: only OnActivate writes it, using IsBoekjaarVanaf01012020 on the current
        /// bijlage.
        /// </summary>
        public bool ShowWarningBjVanaf2020
        {
            get => _showWarningBjVanaf2020;
            private set
            {
                // Returning early on an equal value means re-activating with the same bijlage
                // raises no notification.
                if (value == _showWarningBjVanaf2020) return;
                _showWarningBjVanaf2020 = value;
                NotifyOfPropertyChange(() => ShowWarningBjVanaf2020);
            }
        }

        /// <summary>
        /// The last entity handed to Set; the rubriek view models are built from its Rubriek1 to
        /// Rubriek30.
        /// </summary>
        public Bijlage276W4 Bijlage
        {
            get => _bijlage;
            set
            {
                // The static Equals accepts null on either side, so clearing an already null
                // bijlage does nothing.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }
        private bool _showWarningBjVanaf2020;

        /// <summary>
        /// The only rubriek property with a notifying setter; it notifies even if the creator
        /// returns the instance it was given.
        /// </summary>
        public IRubriekViewModel NaamNieuwVoltijds
        {
            get => _naamNieuwVoltijds;
            set { _naamNieuwVoltijds = value; NotifyOfPropertyChange(() => NaamNieuwVoltijds); }
        }

        /// <summary>
        /// Field kinds Naam, NationaalNummer, DatumAanwerving, Functie, Vrijstelling and
        /// EffectiefVrijgesteld each appear in five columns; outside Set nothing assigns these.
        /// </summary>
        public IRubriekViewModel NaamOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel NaamVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel NaamVoltijds { get; private set; }
        public IRubriekViewModel NaamEindVoltijds { get; private set; }
        public IRubriekViewModel NationaalNummerNieuwVoltijds { get; private set; }
        public IRubriekViewModel NationaalNummerOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel NationaalNummerVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel NationaalNummerVoltijds { get; private set; }
        public IRubriekViewModel NationaalNummerEindVoltijds { get; private set; }
        public IRubriekViewModel DatumAanwervingNieuwVoltijds { get; private set; }
        public IRubriekViewModel DatumAanwervingOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel DatumAanwervingVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel DatumAanwervingVoltijds { get; private set; }
        public IRubriekViewModel DatumAanwervingEindVoltijdstijds { get; private set; }
        public IRubriekViewModel FunctieNieuwVoltijds { get; private set; }
        public IRubriekViewModel FunctieOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel FunctieVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel FunctieVoltijds { get; private set; }
        public IRubriekViewModel FunctieEindVoltijds { get; private set; }
        public IRubriekViewModel VrijstellingNieuwVoltijds { get; private set; }
        public IRubriekViewModel VrijstellingOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel VrijstellingVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel VrijstellingVoltijds { get; private set; }
        public IRubriekViewModel VrijstellingEindVoltijds { get; private set; }
        public IRubriekViewModel EffectiefVrijgesteldNieuwVoltijds { get; private set; }
        public IRubriekViewModel EffectiefVrijgesteldOvergangDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel EffectiefVrijgesteldVervangerDiensthoofdVoltijds { get; private set; }
        public IRubriekViewModel EffectiefVrijgesteldVoltijds { get; private set; }
        public IRubriekViewModel EffectiefVrijgesteldEindVoltijds { get; private set; }

        /// <summary>
        /// The base view model receives the info service and the 276W4 aangifte number; only the
        /// creator service is stored here.
        /// </summary>
        public Aangifte276W4ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte276W4)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        /// <summary>
        /// A null bijlage throws, but only after Bijlage has been set to null, since the assignment
        /// comes before the first dereference.
        /// </summary>
        public void Set(Bijlage276W4 bijlage)
        {
            Bijlage = bijlage;
            // The first call for a property passes null as the existing view model; later calls
            // pass the instance from the previous Set.
            NaamNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamNieuwVoltijds, bijlage.Rubriek1);
            NaamOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamOvergangDiensthoofdVoltijds, bijlage.Rubriek2);
            NaamVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamVervangerDiensthoofdVoltijds, bijlage.Rubriek3);
            NaamVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamVoltijds, bijlage.Rubriek4);
            NaamEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamEindVoltijds, bijlage.Rubriek5);
            // Mapping example: Rubriek6 gives (6 - 1) / 5 = 1, the NationaalNummer block, and (6 -
            // 1) % 5 = 0, the Nieuw column.
            NationaalNummerNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NationaalNummerNieuwVoltijds, bijlage.Rubriek6);
            NationaalNummerOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NationaalNummerOvergangDiensthoofdVoltijds, bijlage.Rubriek7);
            NationaalNummerVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NationaalNummerVervangerDiensthoofdVoltijds, bijlage.Rubriek8);
            NationaalNummerVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NationaalNummerVoltijds, bijlage.Rubriek9);
            NationaalNummerEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NationaalNummerEindVoltijds, bijlage.Rubriek10);
            DatumAanwervingNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(DatumAanwervingNieuwVoltijds, bijlage.Rubriek11);
            DatumAanwervingOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(DatumAanwervingOvergangDiensthoofdVoltijds, bijlage.Rubriek12);
            DatumAanwervingVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(DatumAanwervingVervangerDiensthoofdVoltijds, bijlage.Rubriek13);
            DatumAanwervingVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(DatumAanwervingVoltijds, bijlage.Rubriek14);
            DatumAanwervingEindVoltijdstijds = _rubriekViewModelCreaterService.CreateOrUpdate(DatumAanwervingEindVoltijdstijds, bijlage.Rubriek15);
            // Rubriek16 to Rubriek20 fill the Functie block; Rubriek19 gives 18 / 5 = 3 and 18 % 5
            // = 3, the plain Voltijds column.
            FunctieNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(FunctieNieuwVoltijds, bijlage.Rubriek16);
            FunctieOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(FunctieOvergangDiensthoofdVoltijds, bijlage.Rubriek17);
            FunctieVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(FunctieVervangerDiensthoofdVoltijds, bijlage.Rubriek18);
            FunctieVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(FunctieVoltijds, bijlage.Rubriek19);
            FunctieEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(FunctieEindVoltijds, bijlage.Rubriek20);
            VrijstellingNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(VrijstellingNieuwVoltijds, bijlage.Rubriek21);
            VrijstellingOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(VrijstellingOvergangDiensthoofdVoltijds, bijlage.Rubriek22);
            VrijstellingVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(VrijstellingVervangerDiensthoofdVoltijds, bijlage.Rubriek23);
            VrijstellingVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(VrijstellingVoltijds, bijlage.Rubriek24);
            VrijstellingEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(VrijstellingEindVoltijds, bijlage.Rubriek25);
            EffectiefVrijgesteldNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldNieuwVoltijds, bijlage.Rubriek26);
            EffectiefVrijgesteldOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldOvergangDiensthoofdVoltijds, bijlage.Rubriek27);
            EffectiefVrijgesteldVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldVervangerDiensthoofdVoltijds, bijlage.Rubriek28);
            EffectiefVrijgesteldVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldVoltijds, bijlage.Rubriek29);
            EffectiefVrijgesteldEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldEindVoltijds, bijlage.Rubriek30);
        }

        /// <summary>
        /// Base activation runs before the flag is refreshed.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            // Guards against activation before any Set; the flag then stays as it was.
            if (Bijlage != null)
            {
                // Evaluated on each activation, so a bijlage from another boekjaar set while the
                // screen is active shows its flag only after re-activation.
                ShowWarningBjVanaf2020 = Bijlage.IsBoekjaarVanaf01012020();
            }
        }
    }
}
