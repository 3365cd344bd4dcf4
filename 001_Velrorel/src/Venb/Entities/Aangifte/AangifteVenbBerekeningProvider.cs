/*
 * Wires up the derived amounts of a corporate tax return. Add registers calculations that read
 * input rubrieken from the collection AangifteManager supplies and write computed amounts back
 * through the base class setters. AddBerekening runs each calculation once straight away, and
 * while it runs, GetMonetary and Get subscribe that calculation to the OnValueChanged event of
 * every rubriek they read, so each dependency list comes from the reads themselves. The two
 * private fields carry this registration state from AddBerekening to the getters. A few handlers
 * are attached by hand instead, and they run only when one of their listed rubrieken raises
 * OnValueChanged.
 */
using System;
using System.Linq;
using System.Windows;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Venb.Taxes.Aanslag;
using Math = System.Math;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Every concept reaches the rubriek collection by a plain cast of the AangifteVenbTaxonomie
    /// value to int, so each enum value must equal the rubriek id it stands for. Writes go through
    /// the base class setters, and reads go through AangifteManager.GetRubriekCollection on every
    /// call rather than through a cached collection.
    /// </summary>
    public class AangifteVenbBerekeningProvider : AangifteBerekeningProvider
    {
        #region Aftrek Beperkingen

        /// <summary>
        /// Stores the service whose list of rubriek ids Add uses to switch manual input on and off.
        /// The service is not queried here, only inside the handler that Add attaches to bool
        /// rubriek 950.
        /// </summary>
        public AangifteVenbBerekeningProvider(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService)
        {
            VerworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
        }

        /// <summary>
        /// Add's lambda reads this property each time it runs, so assigning another service after
        /// Add has taken effect changes which rubrieken the next change of rubriek 950 affects.
        /// </summary>
        public IVerworpenUitgavenRubriekenProviderService VerworpenUitgavenRubriekenProviderService { get; set; }

        #endregion

        #region Struct

        /// <summary>
        /// Calculation currently being registered. It is null whenever no AddBerekening call is in
        /// progress.
        /// </summary>
        private EventHandler _currentHandler;
        /// <summary>
        /// True only while AddBerekening is running its handler for the first time. GetMonetary and
        /// Get check it to decide whether a read should also subscribe the current handler.
        /// </summary>
        private bool _initializingHandler = false;

        /// <summary>
        /// Registers a calculation by running it once with the flag and field set, so every
        /// GetMonetary or Get call inside it adds the handler to that rubriek's OnValueChanged.
        /// Both are cleared afterwards, so later runs of the same handler add no further
        /// subscriptions. Only rubrieken actually read during this first run become triggers: a
        /// read behind a condition that is false now never subscribes. Calls must not nest, because
        /// an inner call clears the flag before the outer handler has finished its reads.
        /// </summary>
        public void AddBerekening(EventHandler handler)
        {
            _initializingHandler = true;
            _currentHandler = handler;
            // The handler gets null for both sender and args, so a calculation must not rely on
            // either. Any GetMonetary or Get call made while the flag is still set subscribes this
            // handler, including calls made by other code that runs synchronously inside this
            // invocation.
            handler(null, null);
            _initializingHandler = false;
            _currentHandler = null;
        }

        #endregion

        #region abstract implementations

        /// <summary>
        /// Reads a numeric rubriek by its cast id. During registration the current handler is added
        /// with +=, so a calculation that reads the same rubriek twice is subscribed twice and then
        /// runs twice for each change of that rubriek.
        /// </summary>
        public double GetMonetary(AangifteVenbTaxonomie concept)
        {
            var rubriek = AangifteManager.GetRubriekCollection().GetRubriek<double>((int) concept);
            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }
            // The value is read after the subscription. The calculation therefore sees the current
            // stored amount, which may still be an old figure if its producer is registered later
            // in Add.
            return rubriek.Value;
        }

        /// <summary>
        /// Returns the rubriek without subscribing anything, whatever the flag says. Add uses it to
        /// attach the hand-built handlers explicitly.
        /// </summary>
        public IRubriek GetRubriek(AangifteVenbTaxonomie concept)
        {
            return AangifteManager.GetRubriekCollection().GetRubriek((int) concept);
        }

        /// <summary>
        /// Generic form of GetMonetary for any IComparable value type, such as the bool read by the
        /// tax-loss calculation. It subscribes under the same condition and repeats a subscription
        /// in the same way when a rubriek is read twice.
        /// </summary>
        public T Get<T>(AangifteVenbTaxonomie concept) where T : IComparable
        {
            var rubrieken = AangifteManager.GetRubriekCollection();
            var rubriek = rubrieken.GetRubriek<T>((int) concept);
            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }
            return rubriek.Value;
        }

        /// <summary>
        /// Stores through the base class SetCalculatedRubriekValue. Writing adds no subscription,
        /// so a calculation never becomes dependent on the rubriek it fills.
        /// </summary>
        public void SetMonetary(AangifteVenbTaxonomie concept, double value)
        {
            SetCalculatedRubriekValue((int) concept, value);
        }

        /// <summary>
        /// Bool counterpart of SetMonetary, routed to SetCalculatedRubriekBoolValue with the same
        /// int cast.
        /// </summary>
        public void SetBool(AangifteVenbTaxonomie concept, bool value)
        {
            SetCalculatedRubriekBoolValue((int) concept, value);
        }

        #endregion

        #region Berekeningen rubrieken

        /// <summary>
        /// Registers all calculations of the return. Order matters for the first run only: a
        /// calculation registered before the producer of one of its inputs sees whatever that input
        /// holds at that moment. It picks up later values only through the subscriptions made
        /// during that first run.
        /// </summary>
        public override void Add()
        {
            // Enables manual input on each rubriek the service lists exactly when bool rubriek 950
            // is false, so setting 950 to true makes every listed rubriek read-only. This handler
            // is attached directly rather than through AddBerekening, so it does not run at
            // registration. The listed rubrieken keep their current InputEnabled until 950 first
            // changes.
            EventHandler handlerNietAftrekbareKostenLosVerworpenUitgavenRubrieken = (a, b) =>
            {
                foreach (var rubriekId in VerworpenUitgavenRubriekenProviderService.GetRubrieken())
                {
                    // The service is asked for its ids on every run, so a changed list applies at
                    // the next change of rubriek 950.
                    AangifteManager.NumericRubriek(rubriekId).InputEnabled = !AangifteManager.BoolRubriekValue(950);
                }
            };
            AangifteManager.BoolRubriek(950).OnValueChanged += handlerNietAftrekbareKostenLosVerworpenUitgavenRubrieken;
            // Keeps rubriek 7 equal to the sum of rubrieken 951 and 952, while still leaving room
            // for a value entered by hand when that sum is zero. Like the handler above, it runs
            // only on changes of 951 or 952 and never at registration. It reads through
            // AangifteManager rather than GetMonetary.
            EventHandler handlerNietAftrekbareKostenVerworpenUitgavenGetrokkenOpEersteRubriek = (a, b) =>
            {
                var r7 = AangifteManager.NumericRubriek(7);
                var r7Value = r7.Value;
                var newValue = AangifteManager.NumericRubriekValue(951) + AangifteManager.NumericRubriekValue(952);
                // Overwrites rubriek 7 unless the sum is zero and 7 already holds a positive
                // amount. Example: 951 = 100 and 952 = 50 set 7 to 150. Both zero with 7 at 500
                // leaves 500 in place. Both zero with 7 at 0 writes 0.
                if (newValue != 0 || !(r7Value > 0)) // ReSharper disable once CompareOfFloatsByEqualityOperator
                {
                    SetCalculatedRubriekValue(7, newValue);
                }
                // Input on rubriek 7 is allowed only while 951 is zero, whatever 952 holds.
                // Example: 951 = 0 and 952 = 80 set 7 to 80 and leave it editable, while 951 = 10
                // locks it.
                r7.InputEnabled = AangifteManager.NumericRubriekValue(951) == 0;
            };
            AangifteManager.NumericRubriek(951).OnValueChanged += handlerNietAftrekbareKostenVerworpenUitgavenGetrokkenOpEersteRubriek;
            AangifteManager.NumericRubriek(952).OnValueChanged += handlerNietAftrekbareKostenVerworpenUitgavenGetrokkenOpEersteRubriek;

            // Total prepayments is the plain sum of the four quarterly amounts, for example 1000 +
            // 1000 + 1500 + 500 = 4000. All four quarters become triggers.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.PrepaymentFirstQuarter_D) +
                            GetMonetary(AangifteVenbTaxonomie.PrepaymentSecondQuarter_D) +
                            GetMonetary(AangifteVenbTaxonomie.PrepaymentThirdQuarter_D) +
                            GetMonetary(AangifteVenbTaxonomie.PrepaymentFourthQuarter_D);

                SetMonetary(AangifteVenbTaxonomie.Prepayments_D, value);
            });

            // Taxable reserved profit is the closing taxable reserves minus the opening reserves
            // after adjustments. Both operands are produced by calculations registered further
            // down, so the first run uses their stored values. Example: 50000 - 42000 = 8000. A
            // fall in reserves gives a negative amount, because no clamp is applied here.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReserves_IEnd) -
                            GetMonetary(AangifteVenbTaxonomie.TaxableReservesAfterAdjustments_IStart);

                SetMonetary(AangifteVenbTaxonomie.TaxableReservedProfit_D, value);
            });

            // Opening total of the exempt reserves, summed over seventeen reserve lines. The
            // closing calculation that follows uses the same list with the _IEnd concepts, so a
            // reserve line added to one list must be added to the other as well.
            AddBerekening((sStarter, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.ExemptWriteDownDebtClaim_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptProvisionRisksExpenses_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.UnrealisedExpressedCapitalGainsExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsSpecificSecuritiesExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsTangibleIntangibleFixedAssetsExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsCorporateVehiclesExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsRiverVesselExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsSeaVesselExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherRealisedCapitalGainsExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.TaxShelterAuthorisedAudiovisualWorkExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.TaxShelterAuthorisedPerformingArtsExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.InnovationIncomeExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherExemptReserves_IStart);

                SetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IStart, result);
            });

            // Closing total of the exempt reserves. Its terms must stay in step with the opening
            // list above.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.ExemptWriteDownDebtClaim_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptProvisionRisksExpenses_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.UnrealisedExpressedCapitalGainsExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsSpecificSecuritiesExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsTangibleIntangibleFixedAssetsExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsCorporateVehiclesExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsRiverVesselExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsSeaVesselExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherRealisedCapitalGainsExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.TaxShelterAuthorisedAudiovisualWorkExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.TaxShelterAuthorisedPerformingArtsExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.InnovationIncomeExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherExemptReserves_IEnd);

                SetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IEnd, result);
            });

            // The part of the result not taxed on tonnage is the fiscal result minus the
            // tonnage-based shipping result, for example 120000 - 20000 = 100000. FiscalResult_D
            // is produced by a calculation registered later, so this first run works from its
            // stored value.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.FiscalResult_D) -
                            GetMonetary(AangifteVenbTaxonomie.ShippingResultTonnageBased_D);

                SetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D, value);
            });

            // Sums the eight elements that are subject to deduction limits. The last term is
            // filled by the investment reserve rate calculation further down. Several of these
            // terms are also copied one to one into CITRN rubrieken at the end of Add.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D) +
                            GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D) +
                            GetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D) +
                            GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D);

                SetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D, value);
            });

            // Remaining result before distribution by origin, for example 100000 - 15000 = 85000.
            // The Belgium column is later derived from this total by subtracting the treaty and
            // non-treaty parts.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D);

                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D, value);
            });

            // Copies the capital and interest subsidies amount unchanged into its CITRN rate
            // rubriek. The copy is refreshed on every change of the source.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D);

                SetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D, value);
            });

            // Carry-over of participation-exemption income: the accumulated amount plus this
            // period's carry-over for insufficient profits, minus the deduction taken from the
            // previous period. Example: 10000 + 2000 - 3000 = 9000.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D) +
                            GetMonetary(AangifteVenbTaxonomie.CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod_D) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);

                SetMonetary(AangifteVenbTaxonomie.CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D, value);
            });

            // Total of the deductible miscellaneous exemptions over seven lines. The allocation
            // calculation further down splits this total between the Belgium and non-treaty
            // columns.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionSocialLiabilitiesUnifiedStatus_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionRegionalCompensationFeesPublicWorks_D) +
                            GetMonetary(AangifteVenbTaxonomie.OtherMiscellaneousExemptions_D);

                SetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D, value);
            });

            // Gross participation-exemption income for the Belgian branch. It adds the net amount
            // and the withholding tax for each of four income kinds, plus other exempt income:
            // nine terms in all.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.NetBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.OtherExemptIncomeMovableAssets_BelgianBranch_D);

                SetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_BelgianBranch_D, value);
            });

            // Foreign-branch version of the gross sum above, with the same nine terms carrying the
            // _ForeignBranch suffix.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.NetBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.OtherExemptIncomeMovableAssets_ForeignBranch_D);

                SetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_ForeignBranch_D, value);
            });

            // The deductible amount for the foreign branch adds three further items to the gross
            // figure. Because the gross calculation is registered just before, this first run
            // already sees the gross amount it has just stored.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_ForeignBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D);

                SetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D, value);
            });

            // Belgian-branch version of the deductible sum, built on the Belgian gross figure in
            // the same way.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_BelgianBranch_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D);

                SetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D, value);
            });

            // Net capital gains on sea vessels entering the tonnage scheme: taxable gains minus
            // the clearable investment deduction, passed through ClampPositive before storing. The
            // stored amount is one of the additions in the basic taxable amount at the common
            // rate.
            AddBerekening((sender, args) => // Actief tonnagebelastingstelsel
            {
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D) -
                            GetMonetary(AangifteVenbTaxonomie.ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme_D);

                SetMonetary(AangifteVenbTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D, value.ClampPositive());
            });

            // Spreads the deductible miscellaneous exemptions over two columns: the Belgium column
            // first, then any remainder to the non-treaty column. Each column's corrected result
            // goes through ClampPositive before it is compared. Example: exemptions 1000, Belgium
            // 600 and non-treaty 300 give Belgium 600 and non-treaty Math.Min(400, 300) = 300.
            // With Belgium at 1500, Belgium takes all 1000 and non-treaty gets 0. All three reads
            // happen before the branch, so all three are triggers.
            AddBerekening((sender, args) =>
            {
                var deductibleMiscellaneousExemptions = GetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D);
                var correctedRemainingFiscalResultCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D).ClampPositive();
                var correctedRemainingFiscalResultCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D).ClampPositive();

                // The comparison is strict. When the Belgium result equals the exemptions, the
                // else branch runs: Belgium gets its full result and non-treaty gets Math.Min(0,
                // its clamped result).
                if (correctedRemainingFiscalResultCITRN_Belgium > deductibleMiscellaneousExemptions)
                {
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D, deductibleMiscellaneousExemptions);
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D, 0);
                }
                else
                {
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D, correctedRemainingFiscalResultCITRN_Belgium);
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D, Math.Min(deductibleMiscellaneousExemptions - correctedRemainingFiscalResultCITRN_Belgium, correctedRemainingFiscalResultCITRN_NoTaxTreaty));
                }
            });

            // The investment reserve amounts at the two rates are summed into the concept that the
            // deduction-limit elements calculation reads as its last term. A change at either rate
            // therefore reruns this calculation and then feeds that sum.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate3399CITRN_D) +
                            GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate2958CITRN_D);

                SetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D, value);
            });

            // Opening taxable reserves, summed over sixteen lines. The result is the starting
            // point of the adjustments calculation below. The closing calculation that follows
            // repeats the same list with the _IEnd concepts.
            AddBerekening((sStarter, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.TaxableReservesCapitalSharePremiums_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.TaxablePortionRevaluationSurpluses_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.LegalReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.UnavailableReserves_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.AvailableReserves_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.AccumulatedProfitsLosses_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.TaxableProvisions_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.TaxableWriteDownsUndisclosedReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.ExaggeratedDepreciationsUndisclosedReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherUnderestimationsAssetsUndisclosedReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherOverestimationsLiabilitiesUndisclosedReserve_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsTransferAssetsForeignBranch_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.PrepaidExpenses_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherReserves_IStart) +
                             GetMonetary(AangifteVenbTaxonomie.OtherTaxableReserves_IStart);

                SetMonetary(AangifteVenbTaxonomie.TaxableReserves_IStart, result);
            });

            // Closing taxable reserves. They feed the taxable reserved profit calculation near the
            // top of Add, whose first run happened before this total existed.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.TaxableReservesCapitalSharePremiums_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.TaxablePortionRevaluationSurpluses_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.LegalReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.UnavailableReserves_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.AvailableReserves_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.AccumulatedProfitsLosses_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.TaxableProvisions_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.TaxableWriteDownsUndisclosedReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.ExaggeratedDepreciationsUndisclosedReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherUnderestimationsAssetsUndisclosedReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherOverestimationsLiabilitiesUndisclosedReserve_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.CapitalGainsTransferAssetsForeignBranch_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.PrepaidExpenses_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherReserves_IEnd) +
                             GetMonetary(AangifteVenbTaxonomie.OtherTaxableReserves_IEnd);

                SetMonetary(AangifteVenbTaxonomie.TaxableReserves_IEnd, result);
            });

            // Opening reserves after adjustments: the opening total plus eleven upward
            // adjustments, minus the two terms at the end, IntraGroupTransfer_D and
            // AdjustmentsReservesMinus_D. Example: 40000 + 5000 - 2000 - 1000 = 42000. The result
            // is subtracted from the closing reserves to give the taxable reserved profit.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReserves_IStart) +
                            GetMonetary(AangifteVenbTaxonomie.CapitalGainsShares_D) +
                            GetMonetary(AangifteVenbTaxonomie.CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D) +
                            GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D) +
                            GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D) +
                            GetMonetary(AangifteVenbTaxonomie.ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D) +
                            GetMonetary(AangifteVenbTaxonomie.FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D) +
                            GetMonetary(AangifteVenbTaxonomie.DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D) +
                            GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D) +
                            GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D) +
                            GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D) +
                            GetMonetary(AangifteVenbTaxonomie.OtherAdjustmentsReservesPlus_D) -
                            GetMonetary(AangifteVenbTaxonomie.IntraGroupTransfer_D) -
                            GetMonetary(AangifteVenbTaxonomie.AdjustmentsReservesMinus_D);

                SetMonetary(AangifteVenbTaxonomie.TaxableReservesAfterAdjustments_IStart, value);
            });

            // Disallowed expenses as the sum of thirty-nine lines. Some of these lines are also
            // read by the deduction-limit elements sum, so a change there reruns both
            // calculations.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.NonDeductibleTaxes_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleRegionalTaxesDutiesRetributions_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleFinesConfiscationsPenaltiesAllKind_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesLossValuesCars_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleMobilityAllowances_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D) +
                             GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleReceptionBusinessGiftsExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleRestaurantExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleNonSpecificProfessionalClothsExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.ExaggeratedInterests_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleParticularPortionInterestsLoans_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D) +
                             GetMonetary(AangifteVenbTaxonomie.AbnormalBenevolentAdvantages_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleSocialAdvantages_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers_D) +
                             GetMonetary(AangifteVenbTaxonomie.Liberalities_D) +
                             GetMonetary(AangifteVenbTaxonomie.WriteDownsLossValuesShares_D) +
                             GetMonetary(AangifteVenbTaxonomie.ReversalPreviousExemptions_D) +
                             GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D) +
                             GetMonetary(AangifteVenbTaxonomie.IndemnityMissingCoupon_D) +
                             GetMonetary(AangifteVenbTaxonomie.ExpensesTaxShelterAuthorisedWorks_D) +
                             GetMonetary(AangifteVenbTaxonomie.RegionalPremiumCapitalSubsidiesInterestSubsidies_D) +
                             GetMonetary(AangifteVenbTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D) +
                             GetMonetary(AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductiblePaymentsCertainStates_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductiblePaymentsHybridMismatches_D) +
                             GetMonetary(AangifteVenbTaxonomie.UnjustifiedExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.ReversalDeductionInnovationIncomeSpreadHistoricalExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D) +
                             GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D) +
                             GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary_D) +
                             GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D) +
                             GetMonetary(AangifteVenbTaxonomie.OtherDisallowedExpenses_D);

                SetMonetary(AangifteVenbTaxonomie.DisallowedExpenses_D, result);
            });

            // Taxable dividends paid, summed over four lines. The total is the third component of
            // the fiscal result.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.OrdinaryDividends_D) +
                            GetMonetary(AangifteVenbTaxonomie.AcquisitionOwnShares_D) +
                            GetMonetary(AangifteVenbTaxonomie.DeceaseDepartureExclusionPartner_D) +
                            GetMonetary(AangifteVenbTaxonomie.DistributionCompanyAssets_D);

                SetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D, value);
            });

            // Fiscal result = reserved profit + disallowed expenses + dividends, for example 8000
            // + 12000 + 5000 = 25000. It is registered after the calculations for its three
            // inputs, so its first run sees their fresh values. The shipping split above,
            // registered earlier, did not.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.TaxableReservedProfit_D) +
                             GetMonetary(AangifteVenbTaxonomie.DisallowedExpenses_D) +
                             GetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D);

                SetMonetary(AangifteVenbTaxonomie.FiscalResult_D, result);
            });

            // The Belgium column is what remains once the treaty and non-treaty parts are taken
            // from the total. Example: 85000 - 30000 - 20000 = 35000. If the two parts exceed the
            // total, the Belgium amount is negative, since nothing clamps it here.
            AddBerekening((sender, args) =>
            {
                var remainingResultBeforeOriginDistribution = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
                var remainingFiscalResultCITRN_TaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
                var remainingFiscalResultCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
                var remainingFiscalResultCITRN_Belgium = remainingResultBeforeOriginDistribution - remainingFiscalResultCITRN_TaxTreaty - remainingFiscalResultCITRN_NoTaxTreaty;

                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D, remainingFiscalResultCITRN_Belgium);
            });

            // The current-period loss is derived from the sum of the three corrected columns
            // through ClampNegative. It feeds the carry-over of tax losses further down.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

                var result = value.ClampNegative();

                SetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D, result);
            });

            // The Belgium hybrid-mismatch correction is the negation of the treaty correction, for
            // example 300 gives -300, so across the columns the two cancel out.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D, -value);
            });

            // The Belgium CFC correction offsets the sum of the treaty and non-treaty corrections.
            // Example: 200 + 100 gives -300 for Belgium.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D) + GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D, -value);
            });

            // Belgium basket basis: the corrected Belgium result minus six deductions, then
            // ClampPositive. Example: 35000 - (1000 + 2000 + 0 + 0 + 500 + 0) = 31500.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D) -
                            (GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D));

                SetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D, value.ClampPositive());
            });

            // Non-treaty basket basis. It takes five deductions, not six: unlike the Belgium
            // column it has no investment deduction term.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D) -
                            (GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D) +
                             GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D) +
                             GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D));


                SetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D, value.ClampPositive());
            });

            // The difference in the first part is floored at 0.0 by Math.Max before the seven
            // additions are made. Example: 1000 - 1500 gives -500, which becomes 0, so additions
            // of 200 give 200 rather than -300.
            AddBerekening((sender, args) => // Winst berekeningsgrondslag CIT Normaal tarief
            {
                var value = Math.Max(GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D) -
                                     GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D), 0.0) +
                            GetMonetary(AangifteVenbTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D) +
                            GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D) +
                            GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);


                SetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, value);
            });

            // Total remaining profit at the common rate as the sum of the two columns. Neither
            // column is written by an AddBerekening step: both come from the hand-attached
            // handlers near the end of Add. This total in turn feeds the basic taxable amount
            // above.
            AddBerekening((sender, args) => // Totale winst berekeningsgrondslag CIT Normaal tarief
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_Belgium_D);
                var noTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D);


                var remainingFiscalProfitCommonRateCITRN = belgium + noTaxTreaty;

                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D, remainingFiscalProfitCommonRateCITRN);
            });

            // Carry-over of tax losses over five lines, one of them the current-period loss
            // computed above.
            AddBerekening((sender, args) => // Compenseerbare belastingverliezen
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CompensableTaxLosses_D) +
                            GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D) +
                            GetMonetary(AangifteVenbTaxonomie.CarryBackRequestAgriculturalLossesAdverseWeatherConditions_D) +
                            GetMonetary(AangifteVenbTaxonomie.NotDeductedPreviousCarryBackAgriculturalLosses_D);

                SetMonetary(AangifteVenbTaxonomie.CarryOverTaxLosses_D, value);
            });

            // Non-repayable advance levies: the sum of three lines.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.NonRepayableFictiousWitholdingTax_D) +
                             GetMonetary(AangifteVenbTaxonomie.NonRepayableLumpSumForeignTaxes_D) +
                             GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);

                SetMonetary(AangifteVenbTaxonomie.NonRepayableAdvanceLevies_D, result);
            });

            // Repayable advance levies: the sum of six withholding-tax lines.
            AddBerekening((sender, args) =>
            {
                var result = GetMonetary(AangifteVenbTaxonomie.RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D) +
                             GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D) +
                             GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherPEForeign_D) +
                             GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D) +
                             GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherDividends_D) +
                             GetMonetary(AangifteVenbTaxonomie.OtherRepayableWithholdingTaxes_D);

                SetMonetary(AangifteVenbTaxonomie.RepayableAdvanceLevies_D, result);
            });

            // Corrected Belgium result = remaining Belgium result plus three corrections. Two of
            // these are the negated treaty and non-treaty corrections computed above. Example:
            // 35000 + 0 - 300 - 300 = 34400.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D, value);
            });

            // Corrected non-treaty result: the remaining non-treaty result plus its CFC correction
            // only.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D, value);
            });

            // Corrected treaty result: the remaining treaty result plus its hybrid and CFC
            // corrections. These are the same amounts the Belgium column takes with the opposite
            // sign.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D) +
                            GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D, value);
            });

            // Begins the Belgium balance cascade. Each later Belgium step takes the balance stored
            // by the previous step, subtracts one deduction and stores its own balance through
            // ClampPositive. Inserting a deduction therefore means repointing the input of the
            // step that follows it.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D) -
                            GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN, value.ClampPositive());
            });

            // Begins the non-treaty balance cascade, which mirrors the Belgium steps in parallel.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D) -
                            GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN, value.ClampPositive());
            });

            // Belgium balance after the participation-exemption income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the participation-exemption income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN, value.ClampPositive());
            });

            // Belgium balance after the patent income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the patent income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN, value.ClampPositive());
            });

            // Belgium balance after the innovation income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the innovation income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN, value.ClampPositive());
            });

            // Belgium balance after the investment deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceInvestmentDeductionCITRN, value.ClampPositive());
            });

            // The non-treaty column has no investment deduction, so its balance is carried over
            // unchanged and without ClampPositive. The next non-treaty step still reads from this
            // concept.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceInvestmentDeductionCITRN, value);
            });

            // Belgium balance after the intra-group transfer deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceInvestmentDeductionCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the intra-group transfer deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceInvestmentDeductionCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN, value.ClampPositive());
            });

            // Belgium balance after the corporate equity allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the corporate equity allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // The four GetMonetary reads register this calculation on those rubrieken so that it
            // reruns when they change. The stored figure itself comes from a
            // KorfAftrekbeperking_Belgisch built on a fresh AangifteVenb over the current rubriek
            // collection.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN);

                var allowanceBelgium = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D) +
                                       GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                // The unused part of this year's corporate equity allowance, as computed by the
                // Korf object, is stored here.
                SetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.RisicokapitaalHuidigJaar.NietBenutGedeelte);
            });

            // Belgium balance after the carried-over participation exemption.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the carried-over participation exemption.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN, value.ClampPositive());
            });

            // Same pattern as the corporate equity step: the reads set the triggers, and the
            // stored amount is the Dbi unused part computed by a new Korf object.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);

                var deductionBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D) +
                                       GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                SetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.Dbi.NietBenutGedeelte);
            });

            // Belgium balance after the accumulated innovation income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the accumulated innovation income deduction.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN, value.ClampPositive());
            });

            // The reads set the triggers, and the unused part of the innovation income deduction
            // is taken from the Korf object.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);

                var deductionBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D) +
                                       GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                SetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.InnovatieInkomsten.NietBenutGedeelte);
            });

            // Belgium balance after compensated tax losses.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN, value.ClampPositive());
            });

            // Non-treaty balance after compensated tax losses.
            AddBerekening((sender, args) =>
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN, value.ClampPositive());
            });

            // Besides the balances and loss amounts, this calculation reads the bool for the first
            // four periods of a small company through Get, so a change of that flag also reruns
            // it. The stored value is VorigeVerliezen.NietBenutGedeelte from the Korf object.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);

                var smallCompanyCorporationCode = Get<bool>(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D);

                var compensatedTaxLossesCITRN = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D) +
                                                GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                SetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.VorigeVerliezen.NietBenutGedeelte);
            });

            // Belgium balance after the unlimited carried-over corporate equity allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // Non-treaty balance after the unlimited carried-over corporate equity allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // Last Belgium step: the balance after the limited carried-over corporate equity
            // allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // Last non-treaty step: the balance after the limited carried-over corporate equity
            // allowance.
            AddBerekening((sender, args) => //Risicokapitaal
            {
                var value = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN) -
                            GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, value.ClampPositive());
            });

            // The reads set the triggers, and the unused part of the unlimited carried-over
            // allowance is taken from OvergedragenRisicokapitaalOnbeperkt.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);

                var deductionBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) +
                                       GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                SetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte);
            });

            // The reads set the triggers, and the unused part of the limited carried-over
            // allowance is taken from OvergedragenRisicokapitaal7Jaar.
            AddBerekening((sender, args) =>
            {
                var belgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN) +
                              GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

                var deductionBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) +
                                       GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);

                SetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, aftrekbeperking.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte);
            });

            // Computes the remaining Belgium profit at the common rate with
            // KorfAftrekbeperking_Belgisch. It is attached by hand and never run at registration,
            // so the rubriek keeps its stored value until one of the eight rubrieken below
            // changes.
            EventHandler handler = (a, b) =>
            {
                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_Belgisch(aangifteVenb);
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_Belgium_D, aftrekbeperking.ResterendeWinst);
            };
            // These triggers are listed explicitly, because a handler outside AddBerekening gets
            // no automatic subscriptions. A new input to the Korf result must be added here, or a
            // change to it will not recompute this amount.
            GetRubriek(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += handler;
            GetRubriek(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += handler;
            // The small-company flag triggers both this handler and the non-treaty handler below.
            GetRubriek(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D).OnValueChanged += handler;

            // Non-treaty counterpart, which uses KorfAftrekbeperking_ZonderVerdrag and has its own
            // explicit list of eight triggers.
            EventHandler handler2 = (a, b) =>
            {
                var aangifteVenb = new AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var aftrekbeperking = new KorfAftrekbeperking_ZonderVerdrag(aangifteVenb);
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D, aftrekbeperking.ResterendeWinst);
            };
            GetRubriek(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += handler2;
            GetRubriek(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D).OnValueChanged += handler2;

            // Movement of the liquidation reserve = closing minus opening, for example 7000 - 5000
            // = 2000. A decrease gives a negative movement.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.CalculatedMovementLiquidationReserveAangifte_D, GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IEnd) - GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IStart));
            });

            // The remaining steps copy single amounts one to one into their CITRN rubrieken. Each
            // copy listens only to its own source rubriek.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKindCITRN_D, GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D));
            });

            // Copies the investment reserve violation amount into its CITRN rubriek.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserveCITRN_D, GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D));
            });

            // Copies the non-deductible car expenses part of benefits in kind into its CITRN
            // rubriek.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D, GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D));
            });

            // Copies the mobility allowance costs part of benefits in kind into its CITRN rubriek.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKindCITRN_D, GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D));
            });

            // Copies the employee profit participation premiums into their CITRN rubriek.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiumsCITRN_D, GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D));
            });

            // Copies the intra-group transfer exceeding the negative result into its CITRN
            // rubriek. This is the last calculation registered, so every earlier one has already
            // had its first run.
            AddBerekening((sender, args) =>
            {
                SetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResultCITRN_D, GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D));
            });
        }

        #endregion
    }
}
