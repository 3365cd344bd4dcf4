/*
 * Exposes one rubriek view model per field of a Bijlage275U as a Caliburn.Micro screen. The
 * constructor only stores the RubriekViewModelCreaterService, so every rubriek property stays null
 * until Set runs. Set stores the bijlage, then hands each property's current value and one rubriek
 * of the bijlage to CreateOrUpdate, and keeps what it returns. On the first call it starts from
 * null; later calls pass in the view models built before. The pairing inside Set is the only link
 * between a property and its bijlage rubriek, and the numbers in the two names often differ.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Used as one tab under Aangifte275UViewModel, which calls Set with the same Bijlage275U
    /// instance it hands to its other tab.
    /// </summary>
    public class Aangifte275UGeenBelastingKredietViewModel : Screen
    {
        /// <summary>
        /// Backing field of Bijlage; it is written only through the property, so bindings are told
        /// of each change.
        /// </summary>
        private Bijlage275U _bijlage;

        /// <summary>
        /// Builds or refreshes every rubriek view model in Set; it is injected once and never
        /// replaced.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        /// <summary>
        /// Always Aangifte275U, whatever bijlage is set; this screen derives from Screen directly,
        /// so no base class supplies the number.
        /// </summary>
        public BiztaxAangifteNummers AangifteNummer
        {
            get
            {
                return BiztaxAangifteNummers.Aangifte275U;
            }
        }

        public Aangifte275UGeenBelastingKredietViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public Bijlage275U Bijlage
        {
            get
            {
                return _bijlage;
            }
            set
            {
                // object.Equals returns true when both are null and otherwise defers to the
                // bijlage's own Equals, so setting the same instance again raises no notification.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                // The lambda lets Caliburn.Micro take the property name from the expression
                // instead of a string literal.
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Aanschaffing and Eenmalig properties come in pairs per topic, and the first five pairs
        /// read bijlage rubrieken six apart: Octrooi reads Rubriek1 and Rubriek7, and RookAfzuig
        /// reads Rubriek4 and Rubriek10.
        /// </summary>
        public IRubriekViewModel RubriekOctrooiAanschaffing { get; private set; }
        public IRubriekViewModel RubriekOctrooiEenmalig { get; private set; }

        public IRubriekViewModel RubriekOenOAanschaffing { get; private set; }
        public IRubriekViewModel RubriekOenOEenmalig { get; private set; }

        public IRubriekViewModel RubriekEnergieBespInvestAanschaffing { get; private set; }
        public IRubriekViewModel RubriekEnergieBespInvestEenmalig { get; private set; }

        public IRubriekViewModel RubriekRookAfzuigAanschaffing { get; private set; }
        public IRubriekViewModel RubriekRookAfzuigEenmalig { get; private set; }

        public IRubriekViewModel RubriekHergebruikVerpakkingenAanschaffing { get; private set; }
        public IRubriekViewModel RubriekHergebruikVerpakkingenEenmalig { get; private set; }

        /// <summary>
        /// From Beveiliging on, each pair reads consecutive rubrieken: Beveiliging reads 13 and 14,
        /// and Zeeschepen reads 15 and 16.
        /// </summary>
        public IRubriekViewModel RubriekBeveiligingAanschaffing { get; private set; }
        public IRubriekViewModel RubriekBeveiligingEenmalig { get; private set; }

        public IRubriekViewModel RubriekZeeschepenAanschaffing { get; private set; }
        public IRubriekViewModel RubriekZeeschepenEenmalig { get; private set; }

        /// <summary>
        /// The KMO pairs do not follow numeric order: Set fills the COVID19 pair from Rubriek42 and
        /// Rubriek43, between Na2016 (Rubriek22, Rubriek23) and Digitale (Rubriek24, Rubriek25).
        /// </summary>
        public IRubriekViewModel RubriekActivaKmoAanschaffing { get; private set; }
        public IRubriekViewModel RubriekActivaKmoEenmalig { get; private set; }

        public IRubriekViewModel RubriekActivaNa2016KmoAanschaffing { get; private set; }
        public IRubriekViewModel RubriekActivaNa2016KmoEenmalig { get; private set; }

        public IRubriekViewModel RubriekActivaKmoCOVID19Aanschaffing { get; private set; }
        public IRubriekViewModel RubriekActivaKmoCOVID19Eenmalig { get; private set; }

        public IRubriekViewModel RubriekDigitaleActivaKmoAanschaffing { get; private set; }
        public IRubriekViewModel RubriekDigitaleActivaKmoEenmalig { get; private set; }

        public IRubriekViewModel RubriekDigitaleActivaKmoVanaf2018Aanschaffing { get; private set; }
        public IRubriekViewModel RubriekDigitaleActivaKmoVanaf2018Eenmalig { get; private set; }

        public IRubriekViewModel RubriekDigitaleActivaKmoCOVID19Aanschaffing { get; private set; }
        public IRubriekViewModel RubriekDigitaleActivaKmoCOVID19Eenmalig { get; private set; }

        /// <summary>
        /// These three properties are filled from Rubriek17, Rubriek18 and Rubriek19 in that order.
        /// </summary>
        public IRubriekViewModel RubriekOenOGespreidKmoAanschaffing { get; private set; }
        public IRubriekViewModel RubriekOenOGespreidKmoAanneembaar { get; private set; }
        public IRubriekViewModel RubriekOenOGespreidKmoGespreid { get; private set; }

        /// <summary>
        /// A property's number need not match the bijlage rubriek it reads. Rubriek8310 reads
        /// Rubriek884, Rubriek8340 reads Rubriek887 and Rubriek8370 reads Rubriek889. Rubriek8324,
        /// 8325, 888 and 8361 to 8364 read the rubriek with the same name.
        /// </summary>
        public IRubriekViewModel Rubriek8310 { get; private set; }
        public IRubriekViewModel Rubriek8311 { get; private set; }

        public IRubriekViewModel Rubriek8330 { get; private set; }

        public IRubriekViewModel Rubriek8321 { get; private set; }
        public IRubriekViewModel Rubriek8322 { get; private set; }

        public IRubriekViewModel Rubriek8324 { get; private set; }
        public IRubriekViewModel Rubriek8325 { get; private set; }

        public IRubriekViewModel Rubriek8340 { get; private set; }
        public IRubriekViewModel Rubriek888 { get; private set; }
        public IRubriekViewModel Rubriek8370 { get; private set; }
        public IRubriekViewModel Rubriek8361 { get; private set; }
        public IRubriekViewModel Rubriek8363 { get; private set; }
        public IRubriekViewModel Rubriek8364 { get; private set; }
        public IRubriekViewModel Rubriek8362 { get; private set; }

        /// <summary>
        /// Precondition: bijlage must not be null. Bijlage is assigned first, and the next line
        /// reads bijlage.Rubriek1, which would throw after Bijlage had already been cleared.
        /// </summary>
        public void Set(Bijlage275U bijlage)
        {
            Bijlage = bijlage;
            // Passing the property back in lets CreateOrUpdate see the view model from an earlier
            // Set; on the first call every property is still null.
            RubriekOctrooiAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOctrooiAanschaffing, bijlage.Rubriek1);
            RubriekOctrooiEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOctrooiEenmalig, bijlage.Rubriek7);
            RubriekOenOAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOAanschaffing, bijlage.Rubriek2);
            RubriekOenOEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOEenmalig, bijlage.Rubriek8);
            RubriekEnergieBespInvestAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekEnergieBespInvestAanschaffing, bijlage.Rubriek3);
            RubriekEnergieBespInvestEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekEnergieBespInvestEenmalig, bijlage.Rubriek9);
            RubriekRookAfzuigAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekRookAfzuigAanschaffing, bijlage.Rubriek4);
            RubriekRookAfzuigEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekRookAfzuigEenmalig, bijlage.Rubriek10);
            RubriekHergebruikVerpakkingenAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekHergebruikVerpakkingenAanschaffing, bijlage.Rubriek6);
            RubriekHergebruikVerpakkingenEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekHergebruikVerpakkingenEenmalig, bijlage.Rubriek12);
            RubriekBeveiligingAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekBeveiligingAanschaffing, bijlage.Rubriek13);
            RubriekBeveiligingEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekBeveiligingEenmalig, bijlage.Rubriek14);
            RubriekZeeschepenAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekZeeschepenAanschaffing, bijlage.Rubriek15);
            RubriekZeeschepenEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekZeeschepenEenmalig, bijlage.Rubriek16);
            RubriekActivaKmoAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoAanschaffing, bijlage.Rubriek20);
            RubriekActivaKmoEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoEenmalig, bijlage.Rubriek21);
            RubriekActivaNa2016KmoAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaNa2016KmoAanschaffing, bijlage.Rubriek22);
            RubriekActivaNa2016KmoEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaNa2016KmoEenmalig, bijlage.Rubriek23);
            RubriekActivaKmoCOVID19Aanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoCOVID19Aanschaffing, bijlage.Rubriek42);
            RubriekActivaKmoCOVID19Eenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoCOVID19Eenmalig, bijlage.Rubriek43);
            RubriekDigitaleActivaKmoAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoAanschaffing, bijlage.Rubriek24);
            RubriekDigitaleActivaKmoEenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoEenmalig, bijlage.Rubriek25);
            RubriekDigitaleActivaKmoVanaf2018Aanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoVanaf2018Aanschaffing, bijlage.Rubriek40);
            RubriekDigitaleActivaKmoVanaf2018Eenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoVanaf2018Eenmalig, bijlage.Rubriek41);
            RubriekDigitaleActivaKmoCOVID19Aanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoCOVID19Aanschaffing, bijlage.Rubriek44);
            RubriekDigitaleActivaKmoCOVID19Eenmalig = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoCOVID19Eenmalig, bijlage.Rubriek45);
            RubriekOenOGespreidKmoAanschaffing = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOGespreidKmoAanschaffing, bijlage.Rubriek17);
            RubriekOenOGespreidKmoAanneembaar = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOGespreidKmoAanneembaar, bijlage.Rubriek18);
            RubriekOenOGespreidKmoGespreid = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekOenOGespreidKmoGespreid, bijlage.Rubriek19);
            // From here the property numbers stop matching the bijlage rubrieken, so any change
            // must follow the pairs written in these lines, not the numbers.
            Rubriek8310 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8310, bijlage.Rubriek884);
            Rubriek8311 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8311, bijlage.Rubriek885);
            Rubriek8330 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8330, bijlage.Rubriek886);
            Rubriek8321 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8321, bijlage.Rubriek30);
            Rubriek8322 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8322, bijlage.Rubriek31);
            Rubriek8324 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8324, bijlage.Rubriek8324);
            Rubriek8325 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8325, bijlage.Rubriek8325);
            Rubriek8340 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8340, bijlage.Rubriek887);
            Rubriek888 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek888, bijlage.Rubriek888);
            Rubriek8370 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8370, bijlage.Rubriek889);
            Rubriek8361 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8361, bijlage.Rubriek8361);
            Rubriek8363 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8363, bijlage.Rubriek8363);
            Rubriek8364 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8364, bijlage.Rubriek8364);
            Rubriek8362 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8362, bijlage.Rubriek8362);
        }
    }
}
