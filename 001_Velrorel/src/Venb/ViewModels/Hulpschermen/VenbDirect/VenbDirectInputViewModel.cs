/*
 * Exposes the editable input rubrieken of the aangifte held by IVenbDirectAangifteService as
 * rubriek view models, together with the calculation view model passed to the constructor. When
 * the service raises PropertyChanged for AangifteVenbDirect, VenbDirectAangifteChanged looks up
 * each rubriek by casting an AangifteVenbTaxonomie member to its int ID. It hands that rubriek,
 * together with the property's current view model, to
 * RubriekViewModelCreaterService.CreateOrUpdate. Whatever comes back is stored in the property.
 * Until that first notification all rubriek properties are null.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Venb.Services;

namespace Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Unlike the calculation view model, its rubriek properties are plain auto-properties that
    /// raise no PropertyChanged of their own when reassigned.
    /// </summary>
    public class VenbDirectInputViewModel : Screen, IVenbDirectInputViewModel
    {
        private readonly IVenbDirectAangifteService _venbDirectAangifteService;
        /// <summary>
        /// Needed on every rebuild, where each property is passed through its CreateOrUpdate.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;
        /// <summary>
        /// Reads through to the service on each access, so it returns whatever aangifte the service
        /// currently holds.
        /// </summary>
        public IAangifte VenbDirectAangifte { get => _venbDirectAangifteService.AangifteVenbDirect; }
        public IRubriekViewModel WinstVerlies { get; private set; }
        public IRubriekViewModel VerworpenUitgaven { get; private set; }
        public IRubriekViewModel UitgekeerdeDividenden { get; private set; }
        public IRubriekViewModel BestanddelenMetAftrekbeperking { get; private set; }
        public IRubriekViewModel NietBelastbareBestanddelen { get; private set; }
        public IRubriekViewModel DbiVri { get; set; }
        public IRubriekViewModel AftrekOctrooiInkomsten { get; private set; }
        public IRubriekViewModel AftrekInnovatieInkomsten { get; private set; }
        public IRubriekViewModel InvesteringsAftrek { get; set; }
        public IRubriekViewModel AftrekGroepsbijdrage { get; set; }
        public IRubriekViewModel AftrekRisicokapitaal { get; set; }
        public IRubriekViewModel OvergedragenDbi { get; set; }
        public IRubriekViewModel OvergedragenAftrekInnovatieInkomsten { get; private set; }
        public IRubriekViewModel VorigeVerliezen { get; set; }
        public IRubriekViewModel AftrekRisicokapitaalOnbeperkt { get; private set; }
        public IRubriekViewModel AftrekRisicokapitaalBeperkt { get; private set; }
        public IRubriekViewModel MeerwaardenOpAandelen25Pct { get; private set; }
        public IRubriekViewModel LiquidatieReserve { get; private set; }
        public IRubriekViewModel NietTerugbetaalbareVoorheffingen { get; private set; }
        public IRubriekViewModel TerugbetaalbareVoorheffingen { get; private set; }
        public IRubriekViewModel Va1 { get; set; }
        public IRubriekViewModel Va2 { get; set; }
        public IRubriekViewModel Va3 { get; set; }
        public IRubriekViewModel Va4 { get; set; }
        public IRubriekViewModel StartendeKmo { get; set; }
        public IRubriekViewModel VerlaagdTariefEerste100k { get; private set; }
        public IRubriekViewModel Eerste4TijdperkenKleineVennootschap { get; private set; }
        /// <summary>
        /// Assigned once in the constructor; it is never replaced when the aangifte changes.
        /// </summary>
        public IVenbDirectBerekeningViewModel VenbDirectBerekeningViewModel { get; private set; }

        /// <summary>
        /// The service and the calculation view model are checked for null. The creater service is
        /// stored as given and first used on the first rebuild.
        /// </summary>
        public VenbDirectInputViewModel(IVenbDirectAangifteService venbDirectAangifteService, RubriekViewModelCreaterService rubriekViewModelCreaterService, IVenbDirectBerekeningViewModel berekeningVm)
        {
            if (venbDirectAangifteService == null) throw new ArgumentNullException("venbDirectAangifteService");
            if (berekeningVm == null) throw new ArgumentNullException("berekeningVm");

            _venbDirectAangifteService = venbDirectAangifteService;
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;

            // Passes the service's current aangifte in explicitly, so one rebuild reads from a
            // single aangifte object from start to finish; property names other than
            // AangifteVenbDirect are ignored.
            venbDirectAangifteService.PropertyChanged +=
                (sender, args) =>
                {
                    switch (args.PropertyName)
                    {
                        case "AangifteVenbDirect":
                            VenbDirectAangifteChanged(VenbDirectAangifte);
                            break;
                        default:
                            break;
                    }
                };
            // Assigned after the subscription; the handler does not touch this property, so the
            // order of these two steps does not matter.
            VenbDirectBerekeningViewModel = berekeningVm;
        }

        /// <summary>
        /// Can also be called directly with any aangifte. Values come from the argument rather than
        /// from the service, so a caller may rebuild against an aangifte other than the one the
        /// service holds.
        /// </summary>
        public void VenbDirectAangifteChanged(IAangifte aangifte)
        {
            // The enum members double as rubriek IDs: the int cast gives the key looked up in
            // aangifte.Rubrieken. The delegate captures the aangifte parameter, so every lookup in
            // this call reads the same aangifte.
            Func<AangifteVenbTaxonomie, Core.Dossier.IRubriek> rubriek = concept => aangifte.Rubrieken.GetRubriek((int)concept);

            // CreateOrUpdate receives the view model from the previous rebuild along with the new
            // rubriek; that view model is null on the first call. Whether an instance is reused or
            // replaced is left to that service. Each property is reassigned with its result, and
            // the same pattern repeats for every line below.
            WinstVerlies = _rubriekViewModelCreaterService.CreateOrUpdate(WinstVerlies, rubriek(AangifteVenbTaxonomie.TaxableReservedProfit_D));

            VerworpenUitgaven = _rubriekViewModelCreaterService.CreateOrUpdate(VerworpenUitgaven, rubriek(AangifteVenbTaxonomie.DisallowedExpenses_D));
            UitgekeerdeDividenden = _rubriekViewModelCreaterService.CreateOrUpdate(UitgekeerdeDividenden, rubriek(AangifteVenbTaxonomie.TaxableDividendsPaid_D));
            BestanddelenMetAftrekbeperking = _rubriekViewModelCreaterService.CreateOrUpdate(BestanddelenMetAftrekbeperking, rubriek(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D));
            NietBelastbareBestanddelen = _rubriekViewModelCreaterService.CreateOrUpdate(NietBelastbareBestanddelen, rubriek(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D));
            DbiVri = _rubriekViewModelCreaterService.CreateOrUpdate(DbiVri, rubriek(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D));
            AftrekOctrooiInkomsten = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekOctrooiInkomsten, rubriek(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D));
            AftrekInnovatieInkomsten = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekInnovatieInkomsten, rubriek(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D));
            InvesteringsAftrek = _rubriekViewModelCreaterService.CreateOrUpdate(InvesteringsAftrek, rubriek(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D));
            AftrekGroepsbijdrage = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekGroepsbijdrage, rubriek(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D));
            AftrekRisicokapitaal = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekRisicokapitaal, rubriek(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D));
            OvergedragenDbi = _rubriekViewModelCreaterService.CreateOrUpdate(OvergedragenDbi, rubriek(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D));
            OvergedragenAftrekInnovatieInkomsten = _rubriekViewModelCreaterService.CreateOrUpdate(OvergedragenAftrekInnovatieInkomsten, rubriek(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D));
            VorigeVerliezen = _rubriekViewModelCreaterService.CreateOrUpdate(VorigeVerliezen, rubriek(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D));
            AftrekRisicokapitaalOnbeperkt = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekRisicokapitaalOnbeperkt, rubriek(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D));
            AftrekRisicokapitaalBeperkt = _rubriekViewModelCreaterService.CreateOrUpdate(AftrekRisicokapitaalBeperkt, rubriek(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D));
            MeerwaardenOpAandelen25Pct = _rubriekViewModelCreaterService.CreateOrUpdate(MeerwaardenOpAandelen25Pct, rubriek(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D));
            LiquidatieReserve = _rubriekViewModelCreaterService.CreateOrUpdate(LiquidatieReserve, rubriek(AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D));
            NietTerugbetaalbareVoorheffingen = _rubriekViewModelCreaterService.CreateOrUpdate(NietTerugbetaalbareVoorheffingen, rubriek(AangifteVenbTaxonomie.NonRepayableAdvanceLevies_D));
            TerugbetaalbareVoorheffingen = _rubriekViewModelCreaterService.CreateOrUpdate(TerugbetaalbareVoorheffingen, rubriek(AangifteVenbTaxonomie.RepayableAdvanceLevies_D));
            // The four quarterly Va inputs are separate rubrieken on this screen, while the
            // calculation view model exposes only rubriek 175 as Va.
            Va1 = _rubriekViewModelCreaterService.CreateOrUpdate(Va1, rubriek(AangifteVenbTaxonomie.PrepaymentFirstQuarter_D));
            Va2 = _rubriekViewModelCreaterService.CreateOrUpdate(Va2, rubriek(AangifteVenbTaxonomie.PrepaymentSecondQuarter_D));
            Va3 = _rubriekViewModelCreaterService.CreateOrUpdate(Va3, rubriek(AangifteVenbTaxonomie.PrepaymentThirdQuarter_D));
            Va4 = _rubriekViewModelCreaterService.CreateOrUpdate(Va4, rubriek(AangifteVenbTaxonomie.PrepaymentFourthQuarter_D));
            // Looked up by the enum's int value like the others, and stored in StartendeKmo.
            StartendeKmo = _rubriekViewModelCreaterService.CreateOrUpdate(StartendeKmo, rubriek(AangifteVenbTaxonomie.FirstThreeAccountingYearsSmallCompanyCorporationCode_D));
            VerlaagdTariefEerste100k = _rubriekViewModelCreaterService.CreateOrUpdate(VerlaagdTariefEerste100k, rubriek(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D));
            Eerste4TijdperkenKleineVennootschap = _rubriekViewModelCreaterService.CreateOrUpdate(Eerste4TijdperkenKleineVennootschap, rubriek(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D));

        }
    }
}
