/*
 * Presents the tax-credit part of a 275U attachment as thirty-seven rubriek view models. Set
 * stores the attachment and then, property by property, passes the existing view model and one
 * section of the attachment to the creater service's CreateOrUpdate, keeping whatever it returns.
 * The class derives directly from Screen instead of the fiscal base view model. It therefore takes
 * no info service, reports its form number through its own AangifteNummer property and has no
 * deactivation override.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275UBelastingKredietViewModel : Screen
    {
        /// <summary>
        /// This service is injected once and used only by Set. The same instance builds or
        /// refreshes every rubriek property.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        private Bijlage275U _bijlage;

        /// <summary>
        /// The property is expression-bodied, so it returns the fixed 275U number on every read and
        /// has no setter.
        /// </summary>
        public BiztaxAangifteNummers AangifteNummer => BiztaxAangifteNummers.Aangifte275U;

        public Aangifte275UBelastingKredietViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService)
        {
            this._rubriekViewModelCreaterService = rubriekViewModelCreaterService;
        }

        public Bijlage275U Bijlage
        {
            get { return _bijlage; }
            set
            {
                // An equal value returns early, so assigning the attachment already held raises no
                // PropertyChanged.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Properties come in pairs: each Aanschaffing property has an Eenmalig counterpart built
        /// from a different source section. All of them start null and change only through Set,
        /// because their setters are private and raise no change notification.
        /// </summary>
        public IRubriekViewModel RubriekEnergieBespInvestAanschaffing { get; private set; }
        public IRubriekViewModel RubriekEnergieBespInvestEenmalig { get; private set; }
        public IRubriekViewModel RubriekRookAfzuigAanschaffing { get; private set; }
        public IRubriekViewModel RubriekRookAfzuigEenmalig { get; private set; }
        public IRubriekViewModel RubriekHergebruikVerpakkingenAanschaffing { get; private set; }
        public IRubriekViewModel RubriekHergebruikVerpakkingenEenmalig { get; private set; }
        public IRubriekViewModel RubriekBeveiligingAanschaffing { get; private set; }
        public IRubriekViewModel RubriekBeveiligingEenmalig { get; private set; }
        public IRubriekViewModel RubriekZeeschepenAanschaffing { get; private set; }
        public IRubriekViewModel RubriekZeeschepenEenmalig { get; private set; }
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
        /// Unlike the descriptive properties above, these are named by number. That number is often
        /// not the number of the section they show, and Set holds the full mapping.
        /// </summary>
        public IRubriekViewModel Rubriek8410 { get; private set; }
        public IRubriekViewModel Rubriek8411 { get; private set; }
        public IRubriekViewModel Rubriek8430 { get; private set; }
        public IRubriekViewModel Rubriek8421 { get; private set; }
        public IRubriekViewModel Rubriek8422 { get; private set; }
        public IRubriekViewModel Rubriek8423 { get; private set; }
        public IRubriekViewModel Rubriek8424 { get; private set; }
        public IRubriekViewModel Rubriek8425 { get; private set; }
        public IRubriekViewModel Rubriek8440 { get; private set; }
        public IRubriekViewModel Rubriek898 { get; private set; }
        public IRubriekViewModel Rubriek8470 { get; private set; }
        public IRubriekViewModel Rubriek8461 { get; private set; }
        public IRubriekViewModel Rubriek8463 { get; private set; }
        public IRubriekViewModel Rubriek8464 { get; private set; }
        public IRubriekViewModel Rubriek8462 { get; private set; }

        /// <summary>
        /// bijlage must not be null. The first CreateOrUpdate line reads bijlage.Rubriek1001 and
        /// would throw NullReferenceException after Bijlage has already been set to null.
        /// </summary>
        public void Set(Bijlage275U bijlage)
        {
            Bijlage = bijlage;
            // On the first Set, RubriekEnergieBespInvestAanschaffing is null, so the service
            // receives null and Rubriek1001. On a second Set it receives the view model it
            // returned the first time, along with the new attachment's Rubriek1001.
            RubriekEnergieBespInvestAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekEnergieBespInvestAanschaffing, bijlage.Rubriek1001);
            // The first three pairs read sections four apart: 1001 and 1005, 1002 and 1006, then
            // 1004 and 1008. No 1003 section is read in this method.
            RubriekEnergieBespInvestEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekEnergieBespInvestEenmalig, bijlage.Rubriek1005);
            RubriekRookAfzuigAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekRookAfzuigAanschaffing, bijlage.Rubriek1002);
            RubriekRookAfzuigEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekRookAfzuigEenmalig, bijlage.Rubriek1006);
            RubriekHergebruikVerpakkingenAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekHergebruikVerpakkingenAanschaffing, bijlage.Rubriek1004);
            RubriekHergebruikVerpakkingenEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekHergebruikVerpakkingenEenmalig, bijlage.Rubriek1008);
            // From the Beveiliging pair on, each pair reads consecutive sections: 1009 and 1010,
            // 1011 and 1012, 1013 and 1014, 1015 and 1016.
            RubriekBeveiligingAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekBeveiligingAanschaffing, bijlage.Rubriek1009);
            RubriekBeveiligingEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekBeveiligingEenmalig, bijlage.Rubriek1010);
            RubriekZeeschepenAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekZeeschepenAanschaffing, bijlage.Rubriek1011);
            RubriekZeeschepenEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekZeeschepenEenmalig, bijlage.Rubriek1012);
            RubriekActivaKmoAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoAanschaffing, bijlage.Rubriek1013);
            RubriekActivaKmoEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoEenmalig, bijlage.Rubriek1014);
            RubriekActivaNa2016KmoAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaNa2016KmoAanschaffing, bijlage.Rubriek1015);
            RubriekActivaNa2016KmoEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaNa2016KmoEenmalig, bijlage.Rubriek1016);
            // Lines run in property order, not section order. This COVID19 pair reads 1042 and
            // 1043 before the digital pairs read 1017, 1018, 1040, 1041, 1044 and 1045.
            RubriekActivaKmoCOVID19Aanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoCOVID19Aanschaffing, bijlage.Rubriek1042);
            RubriekActivaKmoCOVID19Eenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekActivaKmoCOVID19Eenmalig, bijlage.Rubriek1043);
            RubriekDigitaleActivaKmoAanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoAanschaffing, bijlage.Rubriek1017);
            RubriekDigitaleActivaKmoEenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoEenmalig, bijlage.Rubriek1018);
            RubriekDigitaleActivaKmoVanaf2018Aanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoVanaf2018Aanschaffing, bijlage.Rubriek1040);
            RubriekDigitaleActivaKmoVanaf2018Eenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoVanaf2018Eenmalig, bijlage.Rubriek1041);
            RubriekDigitaleActivaKmoCOVID19Aanschaffing = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoCOVID19Aanschaffing, bijlage.Rubriek1044);
            RubriekDigitaleActivaKmoCOVID19Eenmalig = this._rubriekViewModelCreaterService.CreateOrUpdate(RubriekDigitaleActivaKmoCOVID19Eenmalig, bijlage.Rubriek1045);
            // From here the property number and section number differ. Rubriek8410 reads
            // Rubriek1879, Rubriek8411 reads Rubriek1895 and Rubriek8430 reads Rubriek1896.
            Rubriek8410 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8410, bijlage.Rubriek1879);
            Rubriek8411 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8411, bijlage.Rubriek1895);
            Rubriek8430 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8430, bijlage.Rubriek1896);
            // Rubriek8421, Rubriek8422 and Rubriek8423 read Rubriek1030, Rubriek1031 and
            // Rubriek1032 in step.
            Rubriek8421 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8421, bijlage.Rubriek1030);
            Rubriek8422 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8422, bijlage.Rubriek1031);
            Rubriek8423 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8423, bijlage.Rubriek1032);
            // Rubriek8424 and Rubriek8425 read the sections that carry the same number as the
            // property.
            Rubriek8424 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8424, bijlage.Rubriek8424);
            Rubriek8425 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8425, bijlage.Rubriek8425);
            // Rubriek8440 reads Rubriek1897. Next, the property named Rubriek898 reads
            // Rubriek1898, and Rubriek8470 reads Rubriek1899.
            Rubriek8440 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8440, bijlage.Rubriek1897);
            Rubriek898 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek898, bijlage.Rubriek1898);
            Rubriek8470 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8470, bijlage.Rubriek1899);
            // The last four lines pass sections with matching numbers, assigned in the order 8461,
            // 8463, 8464, 8462.
            Rubriek8461 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8461, bijlage.Rubriek8461);
            Rubriek8463 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8463, bijlage.Rubriek8463);
            Rubriek8464 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8464, bijlage.Rubriek8464);
            Rubriek8462 = this._rubriekViewModelCreaterService.CreateOrUpdate(Rubriek8462, bijlage.Rubriek8462);
        }
    }
}
