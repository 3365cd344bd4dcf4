/*
 * Computes the derived fields of a tax return whose values sit in AangifteManager's rubriek
 * collection, each addressed by casting an AangifteVenbTaxonomie value to int. Add wires
 * everything once. Two raw EventHandlers switch input on or off for dependent fields. A long
 * series of AddBerekening calls each runs one calculation immediately while _initializingHandler
 * is set, so every GetMonetary or Get<T> read inside it subscribes that same calculation to the
 * read rubriek's OnValueChanged. Results are written through SetMonetary to the base class's
 * calculated-value setter. Two Actions built on KorfAftrekbeperking converters are wired by hand
 * through GetRubriek, which subscribes nothing.
 */
using System;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Een provider die berekeningen uitvoert.
    /// </summary>
    public class AangifteVenbBerekeningProvider : Biztax.Aangiftes.Providers.AangifteBerekeningProvider
    {
        /// <summary>
        /// Calculation currently being registered by AddBerekening; GetMonetary and Get&lt;T&gt;
        /// attach it to each rubriek they read. It holds a value only during a registration and is
        /// reset to null afterwards.
        /// </summary>
        private EventHandler _currentHandler;
        /// <summary>
        /// True only during AddBerekening's first run of a handler. Outside that window reads
        /// subscribe nothing, so a handler fired later by a change event does not add itself again
        /// on every run.
        /// </summary>
        private bool _initializingHandler;

        /// <summary>
        /// Constructeur.
        /// </summary>
        public AangifteVenbBerekeningProvider(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService)
        {
            // Stored for the deduction-limit handler built in Add, which looks this property up
            // each time it fires, so the service must be available whenever
            // DeductionLimitApplicable changes, not only while Add runs.
            VerworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
        }

        /// <summary>
        /// Service die aanbiedt een collectie van de rubrieken verworpen uitgaven te leveren.
        /// </summary>
        public IVerworpenUitgavenRubriekenProviderService VerworpenUitgavenRubriekenProviderService
        {
            // Because the handler in Add reads this property on every firing, assigning another
            // service after Add changes which rubrieken get toggled on the next change of the
            // flag.
            get; set;
        }

        /// <summary>
        /// Maak een nieuwe berekening.
        /// </summary>
        /// <param name="handler"></param>
        public void AddBerekening(EventHandler handler)
        {
            // The flag and the current handler are set before the call so that each GetMonetary or
            // Get<T> inside the handler subscribes it to the rubriek being read. Example: a
            // handler that reads A and B and writes C ends up on the OnValueChanged of A and B,
            // not on C's.
            _initializingHandler = true;
            _currentHandler = handler;
            // Runs the calculation once right away so its target is filled at registration; sender
            // and arguments are null here, and every handler passed in by Add ignores them. A read
            // that a branch skips during this first run is never subscribed.
            handler(null, null);
            // Clearing both fields closes the registration window. Registrations do not nest: an
            // inner call would clear the fields while the outer handler was still reading.
            _initializingHandler = false;
            _currentHandler = null;
        }

        /// <summary>
        /// Krijg het monetaire getal van een <see cref="AangifteVenbTaxonomie"/>.
        /// </summary>
        /// <param name="concept"></param>
        /// <returns></returns>
        public double GetMonetary(AangifteVenbTaxonomie concept)
        {
            // The enum value cast to int is the rubriek number in the collection;
            // GetRubriek<double> gives typed access to that rubriek's Value.
            var rubriek = AangifteManager.GetRubriekCollection().GetRubriek<double>((int)concept);

            // Subscribes only while a registration is running. Reading the same concept twice
            // within one handler's first run adds the handler twice, so it would then run twice
            // for every change.
            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }

            // Returns the value as it stands at the moment of the read. During Add, a rubriek that
            // is filled by a calculation registered further down may still hold its earlier value.
            return rubriek.Value;
        }

        /// <summary>
        /// Krijg de rubriek van een <see cref="AangifteVenbTaxonomie"/>.
        /// </summary>
        /// <param name="concept"></param>
        /// <returns></returns>
        public IRubriek GetRubriek(AangifteVenbTaxonomie concept)
        {
            // Untyped lookup that never subscribes anything; Add uses it where handlers are
            // attached to OnValueChanged explicitly.
            return AangifteManager.GetRubriekCollection().GetRubriek((int)concept);
        }

        /// <summary>
        /// Krijg de waarde van een <see cref="AangifteVenbTaxonomie"/>.
        /// </summary>
        /// <param name="concept"></param>
        /// <returns></returns>
        public T Get<T>(AangifteVenbTaxonomie concept) where T : IComparable
        {
            // Same lookup and subscription rule as GetMonetary, for any IComparable type. Add uses
            // it for a bool flag, so that toggling the flag re-runs the calculation that reads it.
            var rubriek = AangifteManager.GetRubriekCollection().GetRubriek<T>((int)concept);

            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }

            return rubriek.Value;
        }

        /// <summary>
        /// Zet de waarde van een <see cref="AangifteVenbTaxonomie"/>.
        /// </summary>
        /// <param name="concept"></param>
        /// <param name="value"></param>
        public void SetMonetary(AangifteVenbTaxonomie concept, double value)
        {
            // Writes through the base class's calculated-value setter. Writing never subscribes
            // anything; a registered handler is attached only to the rubrieken it reads.
            SetCalculatedRubriekValue((int)concept, value);
        }

        /// <summary>
        /// Zet een booleaanse waarde van een <see cref="AangifteVenbTaxonomie"/>.
        /// </summary>
        /// <param name="concept"></param>
        /// <param name="value"></param>
        public void SetBool(AangifteVenbTaxonomie concept, bool value)
        {
            // Boolean counterpart of SetMonetary, going through the base class's bool setter.
            SetCalculatedRubriekBoolValue((int)concept, value);
        }

        /// <inheritdoc />
        public override void Add()
        {
            // This delegate is not passed through AddBerekening, so it does not run during Add.
            // Input on the listed rubrieken is switched only once DeductionLimitApplicable changes
            // afterwards.
            EventHandler disableVerworpenUitgavenHandler = delegate
            {
                // The list of rubriek numbers is fetched from the service on every firing rather
                // than once at registration.
                foreach (var rubriekNummer in VerworpenUitgavenRubriekenProviderService.GetRubrieken())
                {
                    var rubriek = AangifteManager.NumericRubriek(rubriekNummer);
                    // The flag is read again for each rubriek. True disables input on every listed
                    // rubriek, and false enables it.
                    rubriek.InputEnabled = !AangifteManager.BoolRubriekValue((int)AangifteVenbTaxonomie.DeductionLimitationApplicable);
                }
            };
            // Attached directly to the flag's own rubriek, so only changes to that flag trigger
            // it.
            AangifteManager.BoolRubriek((int)AangifteVenbTaxonomie.DeductionLimitationApplicable).OnValueChanged += disableVerworpenUitgavenHandler;

            // Keeps DeductionPatentsIncome_D equal to the sum of the two stretching amounts, while
            // a positive value already in it survives as long as that sum is zero. Like the
            // handler above, it is not run during Add and reacts only to later changes.
            EventHandler onchange = delegate
            {
                var royaltiewinst = AangifteManager.NumericRubriek((int)AangifteVenbTaxonomie.DeductionPatentsIncome_D);
                // The target's own current value, used only to decide whether to overwrite it.
                var value = royaltiewinst.Value;
                var uitstrekkingen = AangifteManager.NumericRubriekValue((int)AangifteVenbTaxonomie.StretchingDepreciationIntangibleFixedAssets_D)
                    + AangifteManager.NumericRubriekValue((int)AangifteVenbTaxonomie.StretchingWriteDownShares_D);

                // Overwrites unless the stretching sum is zero and the current value is positive.
                // Examples: stretches 300 and 200 write 500; stretches 0 and 0 with a current 750
                // keep 750; stretches 0 and 0 with a current value of 0 or less write 0. A NaN
                // value also fails value > 0, so it is overwritten.
                if (uitstrekkingen != 0 || !(value > 0))
                {
                    SetCalculatedRubriekValue((int)AangifteVenbTaxonomie.DeductionPatentsIncome_D, uitstrekkingen);
                }
                // Input depends only on the first stretching amount. A nonzero intangible-asset
                // stretch locks the field even when the share stretch is zero. A nonzero share
                // stretch alone leaves the field editable, although each run of this handler still
                // overwrites it with the sum.
                royaltiewinst.InputEnabled = AangifteManager.NumericRubriekValue((int)AangifteVenbTaxonomie.StretchingDepreciationIntangibleFixedAssets_D) == 0;
            };
            // Attached to both terms of the sum; a change to the target itself does not trigger
            // this handler.
            AangifteManager.NumericRubriek((int)AangifteVenbTaxonomie.StretchingDepreciationIntangibleFixedAssets_D).OnValueChanged += onchange;
            AangifteManager.NumericRubriek((int)AangifteVenbTaxonomie.StretchingWriteDownShares_D).OnValueChanged += onchange;

            AddBerekening(delegate
            {
                // Total prepayments are the four quarterly amounts added together, e.g. 100 + 200
                // + 0 + 50 = 350.
                var value = GetMonetary(AangifteVenbTaxonomie.PrepaymentFirstQuarter_D) + 
                    GetMonetary(AangifteVenbTaxonomie.PrepaymentSecondQuarter_D) + 
                    GetMonetary(AangifteVenbTaxonomie.PrepaymentThirdQuarter_D) + 
                    GetMonetary(AangifteVenbTaxonomie.PrepaymentFourthQuarter_D);

                SetMonetary(AangifteVenbTaxonomie.Prepayments_D, value);
            });

            AddBerekening(delegate
            {
                // Reserved profit is end-of-period taxable reserves minus start reserves after
                // adjustments, e.g. 8000 - 6500 = 1500. The start-after-adjustments figure is
                // computed only by a block registered further down, so this first run uses its
                // earlier value. Because this read subscribes the handler, it runs again when that
                // rubriek's OnValueChanged fires.
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReserves_IEnd) -
                            GetMonetary(AangifteVenbTaxonomie.TaxableReservesAfterAdjustments_IStart);

                // TaxableReservedProfit_D is one of the three terms that make up FiscalResult_D
                // further down.
                SetMonetary(AangifteVenbTaxonomie.TaxableReservedProfit_D, value);
            });

            AddBerekening(delegate
            {
                // Sums the start-of-period exempt reserve items into ExemptReservedProfit_IStart.
                // The next block reads the same items in the same order with _IEnd suffixes.
                var value = GetMonetary(AangifteVenbTaxonomie.ExemptWriteDownDebtClaim_IStart) +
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

                SetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IStart, value);
            });

            AddBerekening(delegate
            {
                // End-of-period counterpart of the sum above, written to
                // ExemptReservedProfit_IEnd.
                var value = GetMonetary(AangifteVenbTaxonomie.ExemptWriteDownDebtClaim_IEnd) +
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

                SetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IEnd, value);
            });

            AddBerekening(delegate
            {
                // Fiscal result minus the tonnage-based shipping result, e.g. 1000 - 300 = 700.
                // FiscalResult_D is itself computed by a later block from reserved profit,
                // disallowed expenses and taxable dividends, so changes there reach this figure
                // through the subscription made here.
                var value = GetMonetary(AangifteVenbTaxonomie.FiscalResult_D) - GetMonetary(AangifteVenbTaxonomie.ShippingResultTonnageBased_D);
                SetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D, value);
            });

            AddBerekening(delegate
            {
                // Adds the items that make up the deduction-limit elements. Several of them are
                // also added in BasicTaxableAmountCommonRateCITRN_D and copied to CITRN rubrieken
                // at the end of Add. The 2017 investment-reserve item is computed by a later block
                // from two rate amounts.
                var value = GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D) +
                    GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D) +
                    GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D) +
                    GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D) +
                    GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D) +
                    GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D) +
                    GetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D) + 
                    GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D)+
                    GetMonetary(AangifteVenbTaxonomie.MobilisedReserves_D);

                SetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D, value);
            });

            AddBerekening(delegate
            {
                // Takes the deduction-limit elements off the non-tonnage result, e.g. 700 - 150 =
                // 550. This total is later split into the tax-treaty, no-tax-treaty and Belgium
                // columns.
                var value = GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D) - GetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D);
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D, value);

            });

            AddBerekening(delegate
            {
                // Copies the value unchanged into the CITRN rubriek and runs again whenever the
                // source changes.
                var value = GetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D);
                SetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D, value);
            });

            AddBerekening(delegate
            {
                // Accumulated amount plus this period's carry-over for insufficient profit, minus
                // the deduction for the previous period: 1000 + 200 - 300 = 900.
                var value = GetMonetary(AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D) +
                    GetMonetary(AangifteVenbTaxonomie.CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod_D) -
                    GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);
                SetMonetary(AangifteVenbTaxonomie.CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D, value);
            });

            AddBerekening(delegate
            {
                // Sums the exemption items into DeductibleMiscellaneousExemptions_D, which is the
                // amount shared out between the Belgium and no-tax-treaty columns further down.
                var value = GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) +
                    GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D) +
                    GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D) +
                    GetMonetary(AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D) +
                    GetMonetary(AangifteVenbTaxonomie.ExemptionSocialLiabilitiesUnifiedStatus_D) +
                    GetMonetary(AangifteVenbTaxonomie.ExemptionRegionalCompensationFeesPublicWorks_D) +
                    GetMonetary(AangifteVenbTaxonomie.OtherMiscellaneousExemptions_D);
                SetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D, value);
            });

            AddBerekening(delegate
            {
                // Gross participation-exemption income for the Belgian branch: net and withholding
                // amounts for four kinds of income plus one other item. The foreign-branch block
                // below reads the matching _ForeignBranch items.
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

            AddBerekening(delegate
            {
                // Foreign-branch counterpart of the sum above, with the same items.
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

            AddBerekening(delegate
            {
                // Adds three further items to the foreign-branch gross amount computed just above.
                // A change to one of that gross figure's inputs reaches this total only through
                // the gross rubriek's change event.
                var value = GetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_ForeignBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_ForeignBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_ForeignBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D);

                SetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D, value);
            });

            AddBerekening(delegate
            {
                // Belgian-branch counterpart of the block above.
                var value = GetMonetary(AangifteVenbTaxonomie.GrossPEExemptIncomeMovableAssets_BelgianBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_BelgianBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_BelgianBranch_D) +
                    GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D);

                SetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D, value);
            });


            AddBerekening(delegate
            {
                // Taxable capital gains on sea vessels less the clearable investment deduction,
                // e.g. 400 - 150 = 250. The difference goes through ClampPositive before it is
                // written, so a case like 100 - 150 = -50 is handed to that method rather than
                // written as it stands.
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D) - GetMonetary(AangifteVenbTaxonomie.ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme_D);
                SetMonetary(AangifteVenbTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D, Biztax.Aanslag.ExtentionMethods.ClampPositive(value));
            });

            AddBerekening(delegate
            {
                // Shares the deductible miscellaneous exemptions (mr) between the Belgium and
                // no-tax-treaty columns, Belgium first. b and nv are the corrected remaining
                // results of those two columns after ClampPositive.
                var mr = GetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D);
                var b = Biztax.Aanslag.ExtentionMethods.ClampPositive(GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D));
                var nv = Biztax.Aanslag.ExtentionMethods.ClampPositive(GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D));

                // When Belgium's base is larger than the exemptions, Belgium takes all of them: mr
                // 100 and b 150 give Belgium 100 and no-tax-treaty 0. When b equals mr, the else
                // branch runs instead.
                if (b > mr)
                {
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D, mr);
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D, 0);
                }
                else
                {
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D, b);
                    // Otherwise Belgium takes b, and the remainder goes to no-tax-treaty, capped
                    // by that column's base: mr 100, b 60 and nv 25 give 60 and Math.Min(40, 25) =
                    // 25. When b equals mr, the remainder is Math.Min(0, nv).
                    SetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D, Math.Min(mr - b, nv));
                }
            });

            AddBerekening(delegate
            {
                // Sums the two investment-reserve rate amounts. The deduction-limit elements block
                // registered earlier reads this target, so it is subscribed to it.
                var value = GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate3399CITRN_D) + GetMonetary(AangifteVenbTaxonomie.InvestmentReserveRate2958CITRN_D);
                SetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D, value);
            });

            AddBerekening(delegate
            {
                // Taxable reserves at period start from seventeen items. The end-of-period block
                // below reads the same items with _IEnd suffixes.
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReservesCapitalSharePremiums_IStart) +
                GetMonetary(AangifteVenbTaxonomie.TaxablePortionRevaluationSurpluses_IStart) +
                GetMonetary(AangifteVenbTaxonomie.LegalReserve_IStart) +
                GetMonetary(AangifteVenbTaxonomie.UnavailableReserves_IStart) +
                GetMonetary(AangifteVenbTaxonomie.AvailableReserves_IStart) +
                GetMonetary(AangifteVenbTaxonomie.MobilisedReserves_IStart) +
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

                SetMonetary(AangifteVenbTaxonomie.TaxableReserves_IStart, value);
            });
            AddBerekening(delegate
            {
                // End-of-period taxable reserves; the reserved-profit block near the top of Add
                // reads this total.
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReservesCapitalSharePremiums_IEnd) +
                GetMonetary(AangifteVenbTaxonomie.TaxablePortionRevaluationSurpluses_IEnd) +
                GetMonetary(AangifteVenbTaxonomie.LegalReserve_IEnd) +
                GetMonetary(AangifteVenbTaxonomie.UnavailableReserves_IEnd) +
                GetMonetary(AangifteVenbTaxonomie.AvailableReserves_IEnd) +
                GetMonetary(AangifteVenbTaxonomie.MobilisedReserves_IEnd) +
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

                SetMonetary(AangifteVenbTaxonomie.TaxableReserves_IEnd, value);
            });

            AddBerekening(delegate
            {
                // Start reserves plus eleven upward adjustments, minus the intra-group transfer
                // and the downward adjustments. Example: 6000 at the start, 700 of upward items, a
                // 150 transfer and 50 downward give 6500, which the reserved-profit block then
                // subtracts from end reserves.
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


            AddBerekening(delegate
            {
                // Disallowed expenses are the sum of a long list of items; a change to any one of
                // them re-runs the whole sum. Some items, such as the car-expense and mobility
                // benefit parts and the employee profit premiums, are also read by the
                // deduction-limit elements block and by the basic taxable amount.
                var value = GetMonetary(AangifteVenbTaxonomie.NonDeductibleTaxes_D) +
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

                // This result is one of the three terms of FiscalResult_D, computed two blocks
                // below.
                SetMonetary(AangifteVenbTaxonomie.DisallowedExpenses_D, value);

            });

            AddBerekening(delegate
            {
                // Taxable dividends paid are the sum of four distribution items, e.g. 100 + 0 + 0
                // + 50 = 150.
                var value = GetMonetary(AangifteVenbTaxonomie.OrdinaryDividends_D) + GetMonetary(AangifteVenbTaxonomie.AcquisitionOwnShares_D) + GetMonetary(AangifteVenbTaxonomie.DeceaseDepartureExclusionPartner_D) + GetMonetary(AangifteVenbTaxonomie.DistributionCompanyAssets_D);

                SetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D, value);

            });

            AddBerekening(delegate
            {
                // Fiscal result = reserved profit + disallowed expenses + taxable dividends, e.g.
                // 1500 + 300 + 150 = 1950. The shipping-result block near the top reads it, which
                // starts the chain that ends in the per-column results.
                var value = GetMonetary(AangifteVenbTaxonomie.TaxableReservedProfit_D) + GetMonetary(AangifteVenbTaxonomie.DisallowedExpenses_D) + GetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D);

                SetMonetary(AangifteVenbTaxonomie.FiscalResult_D, value);

            });

            AddBerekening(delegate
            {
                // Belgium receives whatever remains after the two foreign columns.
                var wv = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
                var mvd = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
                var nv = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
                // Example: 550 - 200 - 50 = 300. After this block runs on current inputs, the
                // three columns add up to RemainingFiscalResultBeforeOriginDistribution_D.
                var b = wv - mvd - nv;
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D, b);
            });
            AddBerekening(delegate
            {
                var tv0500 = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D);
                var nv0500 = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);
                var b0500 = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);
                // Adds the three corrected columns and passes the total through ClampNegative. The
                // hybrid and CFC corrections move amounts between columns with opposite signs, so
                // they cancel in this total. When every block is current, the total equals the
                // uncorrected remaining result plus the Belgian correction for
                // foreign-establishment losses.
                var cv0500 = Biztax.Aanslag.ExtentionMethods.ClampNegative(tv0500 + nv0500 + b0500);

                SetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D, cv0500);
            });
            AddBerekening(delegate
            {
                var hvr = GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);
                // The hybrid-mismatch correction added to the tax-treaty column is taken off
                // Belgium: 120 there gives -120 here.
                SetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D, -hvr);
            });
            AddBerekening(delegate
            {
                var tlb0500 = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D) + GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);
                // Belgium gives up the CFC corrections of both foreign columns: 80 and 20 give
                // -100.
                SetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D, -tlb0500);
            });
            AddBerekening(delegate
            {
                var bb = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);
                // The Belgium basket basis subtracts six deductions from the corrected Belgium
                // result: miscellaneous exemptions, participation exemption, patent income,
                // innovation income, investment deduction and intra-group transfer.
                var diab0500 = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D) +
                               GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D) +
                               GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);
                // Example: corrected 1000 less 400 of deductions gives 600, which is passed
                // through ClampPositive before it is written.
                var gsb0500 = bb - diab0500;

                SetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D, Biztax.Aanslag.ExtentionMethods.ClampPositive(gsb0500));
            });

            AddBerekening(delegate
            {
                var nvb0500 = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);
                // No-tax-treaty counterpart with five deductions. There is no investment-deduction
                // item for this column, and the balance chain below also just copies the value at
                // that step.
                var diav0500 = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D) +
                               GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D) +
                               GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
                var gsnbv0500 = nvb0500 - diav0500;

                SetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D, Biztax.Aanslag.ExtentionMethods.ClampPositive(gsnbv0500));
            });

            AddBerekening(delegate
            {
                // Math.Max floors only the first part at zero: common-rate profit less eight
                // amounts taxed at separate rates. Seven items are added after the floor. Example:
                // 500 - 700 floors to 0, so the result is just the added items; 1000 - 300 keeps
                // 700, and the items come on top.
                var hvt0500 = Math.Max(GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D) -
                                       GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D), 0) +
                            GetMonetary(AangifteVenbTaxonomie.NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D) +
                            GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D) +
                            GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D) +
                            GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);

                SetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, hvt0500);
            });

            AddBerekening(delegate
            {
                // Common-rate profit is the Belgium column plus the no-tax-treaty column; the
                // tax-treaty column is not part of it. Each input has two writers further down, so
                // this total follows whichever of them wrote last.
                var vwb = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D);

                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D, vwb);
            });

            AddBerekening(delegate
            {
                // Adds five loss items, one of which is the current-period loss produced by the
                // ClampNegative block above.
                var vc = GetMonetary(AangifteVenbTaxonomie.CompensableTaxLosses_D) +
                         GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D) +
                         GetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D) +
                         GetMonetary(AangifteVenbTaxonomie.CarryBackRequestAgriculturalLossesAdverseWeatherConditions_D) +
                         GetMonetary(AangifteVenbTaxonomie.NotDeductedPreviousCarryBackAgriculturalLosses_D);

                SetMonetary(AangifteVenbTaxonomie.CarryOverTaxLosses_D, vc);
            });

            AddBerekening(delegate
            {
                // Sums the three non-repayable levies into NonRepayableAdvanceLevies_D.
                var gic = GetMonetary(AangifteVenbTaxonomie.NonRepayableFictiousWitholdingTax_D) +
                            GetMonetary(AangifteVenbTaxonomie.NonRepayableLumpSumForeignTaxes_D) +
                            GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);

                SetMonetary(AangifteVenbTaxonomie.NonRepayableAdvanceLevies_D, gic);
            });

            AddBerekening(delegate
            {
                // Sums the six repayable withholding items into RepayableAdvanceLevies_D.
                var rv = GetMonetary(AangifteVenbTaxonomie.RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D) +
                    GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D) +
                    GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherPEForeign_D) +
                    GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D) +
                    GetMonetary(AangifteVenbTaxonomie.RepayableWithholdingTaxOtherDividends_D) +
                    GetMonetary(AangifteVenbTaxonomie.OtherRepayableWithholdingTaxes_D);

                SetMonetary(AangifteVenbTaxonomie.RepayableAdvanceLevies_D, rv);
            });
            AddBerekening(delegate
            {
                var b = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
                var ncbb = GetMonetary(AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);
                var hvb = GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D);
                var tlb = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);
                // Corrected Belgium column = remaining result + foreign-establishment loss
                // correction + the two negated corrections: 300 + 0 - 120 - 100 = 80.
                var b0500 = b + ncbb + hvb + tlb;

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D, b0500);
            });
            AddBerekening(delegate
            {
                var nvb = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
                var tlbv = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);
                // The no-tax-treaty column gains its CFC correction, the same amount Belgium lost
                // above: 50 + 20 = 70.
                var nvb0500 = nvb + tlbv;

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D, nvb0500);
            });
            AddBerekening(delegate
            {
                var tv = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
                var hvtv = GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);
                var tlbv = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D);
                // The tax-treaty column gains its hybrid and CFC corrections: 200 + 120 + 80 =
                // 400. Together with the 80 and 70 above, the corrected columns total 550, the
                // same as the uncorrected 300 + 200 + 50, when the foreign-establishment
                // correction is 0.
                var tv0500 = tv + hvtv + tlbv;

                SetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D, tv0500);
            });
            AddBerekening(delegate
            {
                // Starts the Belgium balance chain. Each step subtracts one deduction from the
                // previous balance and writes the difference through ClampPositive, and the next
                // step reads that written balance. Example: corrected 80 less exemptions 60 gives
                // 20.
                var bb = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);
                var diab = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D);
                var rswab = bb - diab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                // Same chain for the no-tax-treaty column, kept step for step beside the Belgium
                // one.
                var nvb = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);
                var diav = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);
                var rswav = nvb - diav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswav));
            });

            AddBerekening(delegate
            {
                // Next Belgium step: the participation-exemption deduction is taken off the
                // balance left after miscellaneous exemptions.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN);
                var vab = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);
                var rswab = bb - vab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                // No-tax-treaty counterpart of the participation-exemption step.
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN);
                var vav = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);
                var rswav = nvb - vav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswav));
            });

            AddBerekening(delegate
            {
                // Patent-income deduction, taken off the balance after participation exemption.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN);
                var ab = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);
                var rswab = bb - ab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN);
                var av = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);
                var rswnv = nvb - av;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Innovation-income deduction, taken off the balance after patent income.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN);
                var iib = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);
                var rswab = bb - iib;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN);
                var iinv = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);
                var rswnv = nvb - iinv;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Investment deduction, which exists only in the Belgium chain.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
                var iaab = GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);
                var rswb = bb - iaab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceInvestmentDeductionCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswb));
            });

            AddBerekening(delegate
            {
                // The no-tax-treaty chain has no investment-deduction step. The balance is copied
                // unchanged, which lets the next step read a rubriek with the same name as in the
                // Belgium chain.
                var nb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceInvestmentDeductionCITRN, nb);
            });

            AddBerekening(delegate
            {
                // Intra-group transfer deduction, taken off the balance after the investment
                // deduction.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceInvestmentDeductionCITRN);
                var tgab = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);
                var rswab = bb - tgab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceInvestmentDeductionCITRN);
                var tgav = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
                var rswnv = nvb - tgav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Corporate equity allowance, taken off the balance after the intra-group
                // transfer.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN);
                var rkfb = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
                var rswab = bb - rkfb;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN);
                var rkfv = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                var rswnv = nvb - rkfv;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // These four reads subscribe this handler to the balances and allowances they
                // name. The value written comes from the converter, which is built over the whole
                // rubriek collection rather than from these locals.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN);
                var nvb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN);
                var rkb = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
                var rkn = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                // A new AangifteVenb is built over the current collection on every run, so the
                // converter sees each value as it stands now. The second argument is a lambda that
                // returns null for any input.
                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                // Writes RisicokapitaalHuidigJaar.NietBenutGedeelte from the Belgian converter
                // into the matching _NietBenutGedeelteDoorKorf rubriek.
                SetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, korfConverter.RisicokapitaalHuidigJaar.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Carried-over participation exemption, taken off the balance after the corporate
                // equity allowance.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN);
                var ovab = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);
                var rswab = bb - ovab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);
                var ovav = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
                var rswnv = nv - ovav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Same converter pattern as above. The reads subscribe this handler to the
                // post-equity balances and the carried-over participation deductions, and the
                // value written is the converter's Dbi.NietBenutGedeelte.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN);
                var nb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);
                var ob = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);
                var onv = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);


                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                SetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf, korfConverter.Dbi.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Accumulated innovation-income deduction, taken off the balance after the
                // carried-over participation exemption.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN);
                var aab = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
                var swab = bb - aab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(swab));
            });

            AddBerekening(delegate
            {
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);
                var aav = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
                var swav = nv - aav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(swav));
            });


            AddBerekening(delegate
            {
                // Converter block for accumulated innovation income. Its reads tie it to the
                // balances before that step and to both columns' deductions, and it writes
                // InnovatieInkomsten.NietBenutGedeelte.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN);
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);
                var aab = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
                var aav = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);


                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                SetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf, korfConverter.InnovatieInkomsten.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Compensated tax losses, taken off the balance after accumulated innovation
                // income.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN);
                var vvab = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
                var rswab = bb - vvab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);
                var vvav = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
                var rswnv = nv - vvav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Also reads the FirstFourTaxPeriods flag through Get<bool>, so toggling the flag
                // re-runs this converter figure for compensated losses.
                var b = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN);
                var wv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);
                var eersteVierTijdperken = Get<bool>(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D);
                var ovab = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
                var ovav = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                // Writes VorigeVerliezen.NietBenutGedeelte from the Belgian converter.
                SetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf, korfConverter.VorigeVerliezen.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Unlimited carried-over corporate equity deduction, taken off the balance after
                // compensated losses.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN);
                var uovab = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                var rswab = bb - uovab;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);
                var uovav = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                var rswnv = nv - uovav;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswnv));
            });

            AddBerekening(delegate
            {
                // Limited carried-over corporate equity deduction: the last step of the Belgium
                // chain.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

                var obb = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                var rswab = bb - obb;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswab));
            });

            AddBerekening(delegate
            {
                var nv = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
                var onv = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                var rswav = nv - onv;

                SetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(rswav));
            });

            AddBerekening(delegate
            {
                // Converter block for the unlimited carried-over allowance; it writes
                // OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN);
                var nb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);
                var uob = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                var uon = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                SetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, korfConverter.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Converter block for the limited carried-over allowance; it writes
                // OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte.
                var bb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
                var nb = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
                var oob = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                var oon = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                SetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf, korfConverter.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte);
            });

            AddBerekening(delegate
            {
                // Belgium figure taken in one step from the basket basis rather than from the
                // chain above: 1000 - (200 + 100 + 0 + 300 + 0 + 50) = 350, which is then passed
                // through ClampPositive.
                var gsb0500 = GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D);
                var rkfb = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
                var ovb = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);
                var aab0500 = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
                var vvb = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
                var uovab = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                var oov = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

                var mvcwab = gsb0500 - (rkfb + ovb + aab0500 + vvb + uovab + oov);

                SetMonetary(AangifteVenbTaxonomie.DeductionRemainingFiscalResultBeforeOriginDistributionBelgium_ElementsCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(mvcwab));
            });

            // Recomputes the Belgium common-rate profit as ResterendeWinst from
            // KorfAftrekbeperking_Belgisch. As an Action it is not run during Add; it is fired
            // only by the lambdas attached below.
            Action updateRW = delegate
            {
                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_Belgisch(korf);

                // Writes the same rubriek as the AddBerekening block after the wiring, so
                // whichever of the two runs last decides the value.
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_Belgium_D, korfConverter.ResterendeWinst);
            };

            // GetRubriek subscribes nothing, so each input is wired explicitly; the lambdas drop
            // sender and arguments to fit the Action to the event. Delegates on one event run in
            // the order they were added, so on these rubrieken the block above, which reads them
            // too, runs before updateRW.
            GetRubriek(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            GetRubriek(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D).OnValueChanged += (a, b) => updateRW();
            // The small-company flag triggers updateRW as well. It is also read by the
            // compensated-losses converter block and wired to updateW below.
            GetRubriek(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D).OnValueChanged += (a, b) => updateRW();


            AddBerekening(delegate
            {
                // Runs at once during Add, so right after registration the Belgium common-rate
                // profit equals the step-wise elements figure. updateRW overwrites it only when
                // one of its wired inputs changes later.
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_Belgium_D, GetMonetary(AangifteVenbTaxonomie.DeductionRemainingFiscalResultBeforeOriginDistributionBelgium_ElementsCITRN));
            });

            AddBerekening(delegate
            {
                // No-tax-treaty counterpart of the one-step figure: basket basis less six
                // deductions, e.g. 500 - (100 + 0 + 0 + 150 + 0 + 50) = 200, which is then passed
                // through ClampPositive.
                var gsnv = GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D);
                var rkfn = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                var ovn = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
                var aan0500 = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
                var vvn = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
                var uovan = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                var oov = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                var mvcwn = gsnv - (rkfn + ovn + aan0500 + vvn + uovan + oov);

                SetMonetary(AangifteVenbTaxonomie.DeductionRemainingFiscalResultBeforeOriginDistributionNoTaxTreaty_ElementsCITRN, Biztax.Aanslag.ExtentionMethods.ClampPositive(mvcwn));
            });

            // No-tax-treaty counterpart of updateRW, using KorfAftrekbeperking_ZonderVerdrag; it
            // is likewise not run during Add.
            Action updateW = delegate
            {
                var korf = new Taxes.Aanslag.AangifteVenb(AangifteManager.GetRubriekCollection(), nummers => null);
                var korfConverter = new KorfAftrekbeperking_ZonderVerdrag(korf);

                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D, korfConverter.ResterendeWinst);
            };

            // Explicit wiring, as for updateRW. On the inputs that the block above also reads, its
            // handler was added first and so runs before updateW.
            GetRubriek(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D).OnValueChanged += (a, b) => updateW();
            GetRubriek(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D).OnValueChanged += (a, b) => updateW();

            AddBerekening(delegate
            {
                // Runs during Add and sets the initial no-tax-treaty common-rate profit. Later it
                // competes with updateW for the same rubriek.
                SetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D, GetMonetary(AangifteVenbTaxonomie.DeductionRemainingFiscalResultBeforeOriginDistributionNoTaxTreaty_ElementsCITRN));
            });

            AddBerekening(delegate
            {
                // Liquidation-reserve movement is end minus start, e.g. 5000 - 3000 = 2000; a fall
                // gives a negative movement.
                var imDo = GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IEnd) - GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IStart);
                SetMonetary(AangifteVenbTaxonomie.CalculatedMovementLiquidationReserveAangifte_D, imDo);
            });

            AddBerekening(delegate
            {
                // This block and the five after it copy a _D item unchanged into its CITRN_D
                // counterpart, so a change to the source re-runs the copy.
                var d = GetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D);
                SetMonetary(AangifteVenbTaxonomie.BenevolentAbnormalFinancialAdvantagesBenefitsAllKindCITRN_D, d);
            });
            AddBerekening(delegate
            {
                var d = GetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D);
                SetMonetary(AangifteVenbTaxonomie.ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserveCITRN_D, d);
            });
            AddBerekening(delegate
            {
                var d = GetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D);
                SetMonetary(AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D, d);
            });
            AddBerekening(delegate
            {
                var d = GetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D);
                SetMonetary(AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKindCITRN_D, d);
            });

            AddBerekening(delegate
            {
                // The source item is also added in the disallowed expenses, the deduction-limit
                // elements and the basic taxable amount.
                var d = GetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D);
                SetMonetary(AangifteVenbTaxonomie.EmployeeParticipationProfitPremiumsCITRN_D, d);
            });

            AddBerekening(delegate
            {
                // The source item is also a term of the deduction-limit elements and of
                // BasicTaxableAmountCommonRateCITRN_D.
                var d = GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);
                SetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResultCITRN_D, d);
            });
        }
    }
}
