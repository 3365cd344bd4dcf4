/*
 * Binds one Bijlage276W3 entity to a screen as thirty rubriek view models, one per property, and
 * tracks whether a boekjaar warning should be shown. Set stores the entity and then walks Rubriek1
 * to Rubriek30 in order. For each rubriek it hands the current view model and the rubriek to the
 * shared creator service and stores what comes back, so a second Set can reuse the view models
 * built by the first. The warning flag is derived only in OnActivate, from whichever bijlage is
 * set at that moment, so Set must run before activation for the flag to match the entity.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte276W3ViewModel : FiscaleBijlageBaseViewModel, IAangifte276W3ViewModel
    {
        /// <summary>
        /// Injected creator that Set calls once per rubriek; it is the only source of the thirty
        /// rubriek view models held below.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private readonly IVelrorelInputControlFromRubriekService _rubriekService;
        /// <summary>
        /// Backing field of Bijlage; null until the first Set, which is the case OnActivate guards
        /// against.
        /// </summary>
        private Bijlage276W3 _bijlage;
        private IRubriekViewModel _naamNieuwVoltijds;

        /// <summary>
        /// True when IsBoekjaarVanaf01012020 on the bound bijlage returned true at the last
        /// activation; only OnActivate assigns it.
        /// </summary>
        public bool ShowWarningBjVanaf2020
        {
            get => _showWarningBjVanaf2020;
            private set
            {
                // Skipping equal values keeps repeated activations with an unchanged bijlage from
                // raising a change notification each time.
                if (value == _showWarningBjVanaf2020) return;
                _showWarningBjVanaf2020 = value;
                NotifyOfPropertyChange(() => ShowWarningBjVanaf2020);
            }
        }

        /// <summary>
        /// The entity last passed to Set; its rubrieken are the sources of the thirty view models.
        /// </summary>
        public Bijlage276W3 Bijlage
        {
            get => _bijlage;
            set
            {
                // The static Equals accepts null on either side, so assigning null over null, or
                // the same instance again, returns without notifying.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }
        private bool _showWarningBjVanaf2020;

        /// <summary>
        /// Unlike the auto-properties below, this setter notifies on every assignment, including
        /// when the value is unchanged.
        /// </summary>
        public IRubriekViewModel NaamNieuwVoltijds
        {
            get => _naamNieuwVoltijds;
            set { _naamNieuwVoltijds = value; NotifyOfPropertyChange(() => NaamNieuwVoltijds); }
        }

        /// <summary>
        /// Each field kind comes in five columns: Nieuw, OvergangDiensthoofd, VervangerDiensthoofd,
        /// plain Voltijds and Eind. These auto-properties are assigned only by Set and raise no
        /// change notification of their own.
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
        /// Only the creator service is kept; the info service and this bijlage's aangifte number go
        /// to the base view model.
        /// </summary>
        public Aangifte276W3ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte276W3)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        /// <summary>
        /// Precondition: bijlage is not null. It is stored first and then dereferenced for
        /// Rubriek1, so a null argument throws after Bijlage has already been replaced by null.
        /// </summary>
        public void Set(Bijlage276W3 bijlage)
        {
            Bijlage = bijlage;
            // Each line passes the property's current value, null on the first Set, together with
            // the rubriek, and assigns the returned view model back, so the same property is both
            // input and target.
            NaamNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamNieuwVoltijds, bijlage.Rubriek1);
            NaamOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamOvergangDiensthoofdVoltijds, bijlage.Rubriek2);
            NaamVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamVervangerDiensthoofdVoltijds, bijlage.Rubriek3);
            NaamVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamVoltijds, bijlage.Rubriek4);
            NaamEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(NaamEindVoltijds, bijlage.Rubriek5);
            // Rubrieken run in blocks of five: field kind is (n - 1) / 5 and column is (n - 1) %
            // 5. For example, Rubriek7 gives 6 / 5 = 1, the NationaalNummer block, and 6 % 5 = 1,
            // the OvergangDiensthoofd column.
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
            // The last block, Rubriek26 to Rubriek30, gives 25 / 5 through 29 / 5 = 5 and fills
            // the EffectiefVrijgesteld properties from Nieuw to Eind.
            EffectiefVrijgesteldNieuwVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldNieuwVoltijds, bijlage.Rubriek26);
            EffectiefVrijgesteldOvergangDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldOvergangDiensthoofdVoltijds, bijlage.Rubriek27);
            EffectiefVrijgesteldVervangerDiensthoofdVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldVervangerDiensthoofdVoltijds, bijlage.Rubriek28);
            EffectiefVrijgesteldVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldVoltijds, bijlage.Rubriek29);
            EffectiefVrijgesteldEindVoltijds = _rubriekViewModelCreaterService.CreateOrUpdate(EffectiefVrijgesteldEindVoltijds, bijlage.Rubriek30);
        }

        /// <summary>
        /// Runs the base activation first, then refreshes the warning flag from the current
        /// bijlage.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            // With no bijlage yet, the flag keeps its earlier value, which is false on a fresh
            // instance.
            if (Bijlage != null)
            {
                // A Set made while the screen is already active does not reach this line, so the
                // flag follows the new bijlage only at the next activation.
                ShowWarningBjVanaf2020 = Bijlage.IsBoekjaarVanaf01012020();
            }
        }
    }
}
