/*
 * Screen view model for the CIT/RN part of a 275C attachment. Set stores the attachment and wraps
 * each of its rubrics in a rubric view model through the injected creater service. It also fills
 * two display strings: a calculation formula built from the attachment's day counts and deduction
 * rate, and a tooltip built from two rate options. A handler on the attachment's PropertyChanged
 * rebuilds both strings on any change, so they track edits without the view calling anything.
 * Every helper reads Bijlage, so none of them may run before Set.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Derives directly from Caliburn.Micro.Screen and overrides no lifecycle methods, so nothing
    /// is committed on deactivation here.
    /// </summary>
    public class Bijlage275CAangifteCITRNViewModel : Caliburn.Micro.Screen, IBijlage275CAangifteCITRNViewModel
    {
        /// <summary>
        /// Injected once and reused by every Set call to create or refresh the rubric view models.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private Bijlage275C _bijlage;

        /// <summary>
        /// Rubric view models bound by the view stay null until Set runs. As auto-properties, they
        /// raise no change notification of their own when Set replaces them.
        /// </summary>
        public IRubriekViewModel Rubriek201980011 { get; private set; }
        public IRubriekViewModel Rubriek201980012 { get; private set; }
        public IRubriekViewModel Rubriek201980301 { get; private set; }
        public IRubriekViewModel Rubriek201980302 { get; private set; }
        public IRubriekViewModel Rubriek201980111 { get; private set; }
        public IRubriekViewModel Rubriek201980112 { get; private set; }
        public IRubriekViewModel Rubriek201980121 { get; private set; }
        public IRubriekViewModel Rubriek201980122 { get; private set; }
        public IRubriekViewModel Rubriek201980241 { get; private set; }
        public IRubriekViewModel Rubriek201980242 { get; private set; }
        public IRubriekViewModel Rubriek201980161 { get; private set; }
        public IRubriekViewModel Rubriek201980162 { get; private set; }
        public IRubriekViewModel Rubriek201980171 { get; private set; }
        public IRubriekViewModel Rubriek201980172 { get; private set; }
        public IRubriekViewModel Rubriek201980181 { get; private set; }
        public IRubriekViewModel Rubriek201980182 { get; private set; }
        public IRubriekViewModel Rubriek201980191 { get; private set; }
        public IRubriekViewModel Rubriek201980192 { get; private set; }
        public IRubriekViewModel Rubriek201980201 { get; private set; }
        public IRubriekViewModel Rubriek201980202 { get; private set; }
        public IRubriekViewModel Rubriek201980211 { get; private set; }
        public IRubriekViewModel Rubriek201980212 { get; private set; }
        public IRubriekViewModel Rubriek201980231 { get; private set; }
        public IRubriekViewModel Rubriek201980232 { get; private set; }
        public IRubriekViewModel Rubriek201980251 { get; private set; }
        public IRubriekViewModel Rubriek201980252 { get; private set; }
        public IRubriekViewModel Rubriek201980261 { get; private set; }
        public IRubriekViewModel Rubriek201980262 { get; private set; }
        public IRubriekViewModel Rubriek201980271 { get; private set; }
        public IRubriekViewModel Rubriek201980272 { get; private set; }
        public IRubriekViewModel Rubriek201980351 { get; private set; }
        public IRubriekViewModel Rubriek201980352 { get; private set; }
        public IRubriekViewModel Rubriek20198041 { get; private set; }
        public IRubriekViewModel Rubriek20198050 { get; private set; }
        public IRubriekViewModel Rubriek20198051 { get; private set; }
        public IRubriekViewModel Rubriek20198061 { get; private set; }
        public IRubriekViewModel Rubriek20198062 { get; private set; }
        public IRubriekViewModel Rubriek20198070 { get; private set; }
        public IRubriekViewModel Rubriek20198075 { get; private set; }
        public IRubriekViewModel Rubriek20198077 { get; private set; }
        public IRubriekViewModel Rubriek20198078 { get; private set; }
        public IRubriekViewModel Rubriek20191435 { get; private set; }
        public IRubriekViewModel Rubriek20191711 { get; private set; }
        public IRubriekViewModel Rubriek20191443 { get; private set; }
        public IRubriekViewModel Rubriek20191444 { get; private set; }
        public IRubriekViewModel Rubriek20198081 { get; private set; }
        public IRubriekViewModel Rubriek20198082 { get; private set; }
        public IRubriekViewModel Rubriek20191712 { get; private set; }
        public IRubriekViewModel RubriekKmoCriteriaLaatsteTijdperk { get; private set; }
        public IRubriekViewModel RubriekKmoCriteriaVorlaatsteTijdperk { get; private set; }

        public Bijlage275C Bijlage
        {
            get { return _bijlage; }
            set
            {
                // Setting the same attachment again raises no notification.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// The constructor only stores the service; no rubric view model exists until Set.
        /// </summary>
        public Bijlage275CAangifteCITRNViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        /// <summary>
        /// Backing fields for the two display strings; they stay null until Set computes them.
        /// </summary>
        private string _calculationFormuleE;
        private string _calculationFormuleETooltip;

        /// <summary>
        /// Formula text shown for part E, recomputed by Set and on every attachment change.
        /// </summary>
        public string CalculationFormuleE
        {
            get { return _calculationFormuleE; }
            set
            {
                // String == compares contents, so recomputing an identical formula after an
                // unrelated property change does not notify the view.
                if (value == _calculationFormuleE) return;
                _calculationFormuleE = value;
                NotifyOfPropertyChange(() => CalculationFormuleE);
            }
        }

        /// <summary>
        /// Tooltip for the E deduction text, filled from a localized resource with both rate
        /// options.
        /// </summary>
        public string CalculationFormuleETooltip
        {
            get { return _calculationFormuleETooltip; }
            set
            {
                if (value == _calculationFormuleETooltip) return;
                _calculationFormuleETooltip = value;
                NotifyOfPropertyChange(() => CalculationFormuleETooltip);
            }
        }

        /// <summary>
        /// Builds the text of the E calculation, appending the day fraction only when the E day
        /// count differs from the days in the year. The rate is shown as a percentage with three
        /// decimals in the current culture. Example: rate 0.00746 with 180 of 365 days gives "8050
        /// * 0.746% * 180 / 365 =". With 365 of 365 days it gives "8050 * 0.746% =".
        /// </summary>
        public string GetCalculationE()
        {
            // g is the E day count and j the number of days in the year; when they are equal, the
            // formula omits the pro-rata factor.
            var g = Bijlage.AantalDagenE;
            var j = _bijlage.AantalDagenJaar();
            // The fraction ends in a space so the equals sign stays separated; when the fraction
            // is empty, the space after the percent sign does that job.
            string m = g != j ? string.Format("* {0} / {1} ", g, Bijlage.AantalDagenJaar()) : string.Empty;

            // Multiplying by 100 turns the stored fraction into the percentage shown. The 0.000
            // pattern rounds to three decimals, so 0.0074649 appears as 0.746.
            return string.Format("8050 * {0:0.000}% {1}=", _bijlage.TariefAftrek2019 * 100, m);
        }

        /// <summary>
        /// Returns option 1's rate as a percentage with three decimals and no percent sign, e.g.
        /// 0.0125 gives "1.250", using the current culture's decimal separator.
        /// </summary>
        public string GetTariefEOptie1()
        {
            return string.Format("{0:0.000}", Bijlage.TariefEOptie1 * 100.0);
        }

        /// <summary>
        /// Same formatting for option 2; the tooltip places this value first.
        /// </summary>
        public string GetTariefEOptie2()
        {
            return string.Format("{0:0.000}", Bijlage.TariefEOptie2 * 100.0);
        }

        /// <summary>
        /// Binds the view model to an attachment. Each rubric goes through CreateOrUpdate with the
        /// view model currently held, which is null on the first call, and the result is stored
        /// back. Repeated calls therefore hand the service the existing instances.
        /// </summary>
        public void Set(Bijlage275C bijlage)
        {
            // Bijlage is assigned before anything else because GetCalculationE and the tariff
            // helpers below read it.
            Bijlage = bijlage;
            Rubriek201980011 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980011, bijlage.Rubriek201980011);
            Rubriek201980012 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980012, bijlage.Rubriek201980012);
            Rubriek201980301 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980301, bijlage.Rubriek201980301);
            Rubriek201980302 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980302, bijlage.Rubriek201980302);
            Rubriek201980111 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980111, bijlage.Rubriek201980111);
            Rubriek201980112 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980112, bijlage.Rubriek201980112);
            Rubriek201980121 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980121, bijlage.Rubriek201980121);
            Rubriek201980122 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980122, bijlage.Rubriek201980122);
            Rubriek201980241 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980241, bijlage.Rubriek201980241);
            Rubriek201980242 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980242, bijlage.Rubriek201980242);
            Rubriek201980161 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980161, bijlage.Rubriek201980161);
            Rubriek201980162 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980162, bijlage.Rubriek201980162);
            Rubriek201980171 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980171, bijlage.Rubriek201980171);
            Rubriek201980172 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980172, bijlage.Rubriek201980172);
            Rubriek201980181 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980181, bijlage.Rubriek201980181);
            Rubriek201980182 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980182, bijlage.Rubriek201980182);
            Rubriek201980191 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980191, bijlage.Rubriek201980191);
            Rubriek201980192 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980192, bijlage.Rubriek201980192);
            Rubriek201980201 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980201, bijlage.Rubriek201980201);
            Rubriek201980202 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980202, bijlage.Rubriek201980202);
            Rubriek201980211 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980211, bijlage.Rubriek201980211);
            Rubriek201980212 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980212, bijlage.Rubriek201980212);
            Rubriek201980231 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980231, bijlage.Rubriek201980231);
            Rubriek201980232 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980232, bijlage.Rubriek201980232);
            Rubriek201980251 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980251, bijlage.Rubriek201980251);
            Rubriek201980252 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980252, bijlage.Rubriek201980252);
            Rubriek201980261 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980261, bijlage.Rubriek201980261);
            Rubriek201980262 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980262, bijlage.Rubriek201980262);
            Rubriek201980271 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980271, bijlage.Rubriek201980271);
            Rubriek201980272 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980272, bijlage.Rubriek201980272);
            Rubriek201980351 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980351, bijlage.Rubriek201980351);
            Rubriek201980352 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek201980352, bijlage.Rubriek201980352);
            Rubriek20198041 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198041, bijlage.Rubriek20198041);
            Rubriek20198050 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198050, bijlage.Rubriek20198050);
            Rubriek20198051 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198051, bijlage.Rubriek20198051);
            Rubriek20198061 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198061, bijlage.Rubriek20198061);
            Rubriek20198062 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198062, bijlage.Rubriek20198062);
            Rubriek20198070 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198070, bijlage.Rubriek20198070);
            Rubriek20198075 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198075, bijlage.Rubriek20198075);
            Rubriek20198077 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198077, bijlage.Rubriek20198077);
            Rubriek20198078 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198078, bijlage.Rubriek20198078);
            Rubriek20191435 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20191435, bijlage.Rubriek20191435);
            Rubriek20191711 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20191711, bijlage.Rubriek20191711);
            Rubriek20191443 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20191443, bijlage.Rubriek20191443);
            Rubriek20191444 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20191444, bijlage.Rubriek20191444);
            Rubriek20198081 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198081, bijlage.Rubriek20198081);
            Rubriek20198082 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20198082, bijlage.Rubriek20198082);
            Rubriek20191712 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek20191712, bijlage.Rubriek20191712);
            // The two KMO criteria view models draw on the attachment's Rubriek2019294 and
            // Rubriek2019295, unlike the others, which share their source rubric's name.
            RubriekKmoCriteriaLaatsteTijdperk = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekKmoCriteriaLaatsteTijdperk, bijlage.Rubriek2019294);
            RubriekKmoCriteriaVorlaatsteTijdperk = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekKmoCriteriaVorlaatsteTijdperk, bijlage.Rubriek2019295);

            // The initial strings are computed here because the handler below only fires on later
            // changes.
            CalculationFormuleE = GetCalculationE();
            // The resource string receives option 2 as its first argument and option 1 as its
            // second.
            CalculationFormuleETooltip = string.Format(Core.Resources.Translations.Vennootschappen.Messages.AftrekRisicoKapitaalAanslagjaarInPrincipeAftrekbaarTooltip, GetTariefEOptie2(), GetTariefEOptie1());

            // Each call subscribes to the passed attachment, and the handler fires for every
            // property name. It recomputes from Bijlage rather than from the sender, so it always
            // reflects the most recently set attachment, whichever one raised the event.
            bijlage.PropertyChanged += (sender, args) =>
            {
                CalculationFormuleE = GetCalculationE();
                CalculationFormuleETooltip = string.Format(Core.Resources.Translations.Vennootschappen.Messages.AftrekRisicoKapitaalAanslagjaarInPrincipeAftrekbaarTooltip, GetTariefEOptie2(), GetTariefEOptie1());
            };

        }
    }
}
