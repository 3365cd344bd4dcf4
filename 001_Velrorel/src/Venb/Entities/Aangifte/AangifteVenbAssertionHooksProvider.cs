/*
 * Registers, for one assertion provider, which taxonomy concepts each named assertion depends on.
 * The constructor only forwards a flag to the base class. The whole table is built in the
 * parameterless Hook override, which makes one HookConstraint registration per assertion ID with
 * that ID's concept numbers. Most registrations list AangifteVenbTaxonomie members and go through
 * the private Hook helper, which casts them to int before reaching HookConstraint. A few pass raw
 * integers to HookConstraint directly. The class declares no fields of its own.
 */
using System.Linq;
using Velrorel.Biztax.Aangiftes.Providers;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Subclass whose only content is the concept-to-assertion table below. It adds no fields, so
    /// any bookkeeping for the registrations sits behind HookConstraint in
    /// AangifteAangifteAssertionHookProviderBase.
    /// </summary>
    public class AangifteVenbAssertionHooksProvider : AangifteAangifteAssertionHookProviderBase
    {
        /// <summary>
        /// Forwards isBiztaxEnabled unchanged to the base constructor and does nothing else. No
        /// registration happens here, since the table is built only inside the Hook override.
        /// </summary>
        public AangifteVenbAssertionHooksProvider(bool isBiztaxEnabled)
            : base(isBiztaxEnabled)
        {
        }

        /// <summary>
        /// Typed front end for HookConstraint, so the table can name enum members instead of
        /// numbers. It takes a string and a params array while the override takes nothing, so every
        /// call below that starts with a string binds here, not to the override. A call passing
        /// only the ID would forward an empty sequence; every call in this file passes at least one
        /// concept.
        /// </summary>
        private void Hook(string assertionId, params AangifteVenbTaxonomie[] concepts)
        {
            // Select is deferred: the int casts run only when HookConstraint enumerates the
            // sequence, reading the same concepts array. The cast yields each member's numeric
            // value with no check that the value is a defined member.
            HookConstraint(assertionId, concepts.Select(c => (int)c));
        }

        /// <summary>
        /// Each call pairs one assertion ID with the concepts that assertion involves. A concept
        /// may appear under many IDs (StartDate_D is in well over ten lists), and several IDs share
        /// an identical list, so a change to one concept's role may need edits in several places
        /// below.
        /// </summary>
        protected override void Hook()
        {
            // Raw integer rather than an enum member, so it reaches HookConstraint without the
            // cast in the private helper. The value 496 is shared with the next registration.
            HookConstraint("f_corp_1101",
                496);

            // Lists 495 and 496 as raw integers. It shares 496 with f_corp_1101, so changing that
            // number means changing both calls.
            HookConstraint("f_corp_1102",
                495,
                496);

            // Lists the investment reserve's end value before its start value. The same two
            // concepts, in start-then-end order, are also registered under f_rcorp_5309 and
            // Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk.
            Hook("f_corp_1107",
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart);

            // Five concepts: a start/end pair plus three _D concepts.
            // ExemptionAdditionalPersonnelSMEs_D is also listed under f_corp_1402.
            Hook("f_corp_1109",
                AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IStart,
                AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd,
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D,
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D,
                AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D
                );

            // Pairs the two tonnage-based shipping concepts. The not-tonnage-based counterpart is
            // registered separately under f_corp_1404 and f_corp_1406.
            Hook("f_corp_1202",
                AangifteVenbTaxonomie.ShippingResultTonnageBased_D,
                AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D
            );

            // DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D also appears under
            // f_rcorp_4162, where it is grouped with the carried-over participation exemption
            // concepts.
            Hook("f_corp_1237",
                AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D,
                AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);

            // Links FISCBIJLAGE276T_ExemptionAdditionalPersonnel, one of the few members here
            // without an _D or _I suffix, to ExemptionAdditionalPersonnelSMEs_D, the same concept
            // f_corp_1109 lists.
            Hook("f_corp_1402",
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D,
                AangifteVenbTaxonomie.FISCBIJLAGE276T_ExemptionAdditionalPersonnel);

            // f_corp_1403 and f_corp_1405 register the same two concepts in the same order. Keep
            // them in step if either list changes.
            Hook("f_corp_1403",
                AangifteVenbTaxonomie.ExemptGifts_D, AangifteVenbTaxonomie.Liberalities_D);

            // Same list as f_corp_1406. ExemptGifts_D is the first concept of all four
            // registrations from 1403 to 1406; only the second concept alternates between
            // Liberalities_D and ShippingResultNotTonnageBased_D.
            Hook("f_corp_1404",
                 AangifteVenbTaxonomie.ExemptGifts_D, AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);

            // Duplicate of the f_corp_1403 list.
            Hook("f_corp_1405",
                 AangifteVenbTaxonomie.ExemptGifts_D,
                 AangifteVenbTaxonomie.Liberalities_D);

            // Duplicate of the f_corp_1404 list.
            Hook("f_corp_1406",
                 AangifteVenbTaxonomie.ExemptGifts_D,
                 AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);

            // Three exit-tax concepts. Both taxable-amount rates here also appear under
            // f_rcorp_4403, and the 1500 one also appears under f_corp_4845.
            Hook("f_corp_1453",
                 AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D,
                 AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,
                 AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);

            // Groups the minus and plus diamond-system corrections under a single assertion.
            Hook("f_corp_2122",
                AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D,
                AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D);

            // f_rcorp_4182 and f_rcorp_4183 share their first two concepts and differ only in the
            // third: CompensableTaxLosses_D here, CompensatedTaxLossesIncludingTaxTreaty_D in
            // 4183.
            Hook("f_rcorp_4182",
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensableTaxLosses_D);

            // CompensatedTaxLossesIncludingTaxTreaty_D is also registered with
            // LossCurrentTaxPeriod_D under f_rcorp_2414.
            Hook("f_rcorp_4183",
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D
                );

            // f_corp_4844 and f_corp_4845 each pair a correction concept with a taxable amount.
            // f_rcorp_4846 then lists both correction concepts together with a closing-date
            // concept.
            Hook("f_corp_4844",
                AangifteVenbTaxonomie.CorrectionTaxableAmountOrdinaryRate2500_D,
                AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D
                );

            // Second correction-and-amount pair. Its correction concept is reused in f_rcorp_4846,
            // and its taxable amount also appears in f_corp_1453 and f_rcorp_4403.
            Hook("f_corp_4845",
                AangifteVenbTaxonomie.CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D
                );

            // Combines the correction concepts from 4844 and 4845 with
            // ModifiedClosingDateTaxPeriodFrom2017_07_26_D. Renaming either correction member
            // therefore touches three registrations.
            Hook("f_rcorp_4846",
                AangifteVenbTaxonomie.CorrectionTaxableAmountOrdinaryRate2500_D,
                AangifteVenbTaxonomie.CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D,
                AangifteVenbTaxonomie.ModifiedClosingDateTaxPeriodFrom2017_07_26_D);

            // Start/end pair of the COVID19 exempt reserve. f_corp_4855 adds one concept to the
            // same pair, and f_corp_4857 uses only its end value.
            Hook("f_corp_4854",
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd
            );

            // Same start/end pair as f_corp_4854, preceded by the non-deductible increase concept,
            // three entries in all.
            Hook("f_corp_4855",
                AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

            // Pairs a separate-assessment basis with its matching rate concept.
            Hook("f_corp_4856",
                AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D,
                AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);

            // EndDate_D is listed only here and under f_rcorp_1445, both times as the first
            // concept.
            Hook("f_corp_4857",
                AangifteVenbTaxonomie.EndDate_D,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

            Hook("f_rcorp_1445",
                AangifteVenbTaxonomie.EndDate_D,
                AangifteVenbTaxonomie.COVID19AidTemporaryAdjustmentPrepaymentsCalculation_D);

            // StartDate_D comes first in this list and in every other list that includes it, from
            // here through f_rcorp_5309.
            Hook("f_corp_4871",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.IntraGroupTransfer_D,
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D);

            Hook("f_corp_4875",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);

            // Six concepts: StartDate_D plus both hybrid-mismatch corrections and all three
            // controlled-foreign-company corrections. The same corrections are also split across
            // f_rcorp_2908a, 2908b, 2909a and 2909b.
            Hook("f_rcorp_4876",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D
                );

            // Twelve concepts covering both the foreign company and the foreign establishment. It
            // overlaps f_rcorp_4703 and f_rcorp_4704 but is not their union: it adds the two
            // EntityIdentifier concepts and lacks EntityCountryForeignCompany_D, which only 4703
            // lists.
            Hook("f_rcorp_4877",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D,
                AangifteVenbTaxonomie.EntityNameForeignCompany_D,
                AangifteVenbTaxonomie.EntityFormForeignCompany_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D,
                AangifteVenbTaxonomie.EntityIdentifierForeignCompany_D,
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityIdentifierForeignEstablishment_D
                );

            // StartDate_D followed by ten identifier concepts, First through Tenth, so the list
            // has eleven entries.
            Hook("f_corp_4878",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.IntraGroupTransferFirstEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferSecondEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferThirdEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferFourthEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferFifthEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferSixthEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferSeventhEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferEighthEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferNinthEntityIdentifier,
                AangifteVenbTaxonomie.IntraGroupTransferTenthEntityIdentifier
                );

            // FeesPaid and FeesCollected for the intra-group transfer. The collected concept also
            // appears in f_corp_4871, and the paid one in f_rcorp_4872.
            Hook("f_corp_1456",
               AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D);

            // Both deduction concepts here are also in f_rcorp_4873, and IntraGroupTransfer_D is
            // also in f_corp_4871.
            Hook("f_rcorp_1455",
               AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D,
               AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D,
               AangifteVenbTaxonomie.IntraGroupTransfer_D);

            // The begin and eind registrations are split by period edge. This one takes the two
            // _IStart concepts, and the next takes the matching _IEnd concepts.
            Hook("f_rcorp_2107_begin",
                AangifteVenbTaxonomie.ExemptReservedProfit_IStart,
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);
            Hook("f_rcorp_2107_eind",
                AangifteVenbTaxonomie.ExemptReservedProfit_IEnd,
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);

            Hook("f_rcorp_2123",
                AangifteVenbTaxonomie.TaxableDividendsPaid_D,
                AangifteVenbTaxonomie.MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid_D);

            // f_rcorp_2208, 2209a and 2209b register the identical five-concept list: StartDate_D,
            // the result before distribution, and its three CITRN splits.
            Hook("f_rcorp_2208",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

            // Same list as f_rcorp_2208.
            Hook("f_rcorp_2209a",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

            // Same list as f_rcorp_2208 and f_rcorp_2209a. A change to one of the three should be
            // mirrored in the others.
            Hook("f_rcorp_2209b",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

            // Pairs the housing corporation rate concept with the first reduced-rate bracket
            // concept.
            Hook("f_rcorp_2247",
                AangifteVenbTaxonomie.HousingCorporationTaxRate_D,
                AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);

            // Links CompensatedTaxLossesIncludingTaxTreaty_D, also used by f_rcorp_4183, to the
            // current period's loss.
            Hook("f_rcorp_2414",
                AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D,
                AangifteVenbTaxonomie.LossCurrentTaxPeriod_D);

            // Pairs the current period's liquidation reserve with the separate-assessment part
            // brought forward to it. The reserve's start and end values are registered under
            // f_rcorp_2424.
            Hook("f_rcorp_2422",
                AangifteVenbTaxonomie.LiquidationReserveCurrentTaxPeriod_D,
                AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D);

            // Belgian remaining fiscal result paired with the Belgian correction for
            // foreign-establishment losses.
            Hook("f_rcorp_2905",
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D,
                AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);

            // A registration may hold a single concept; the helper then forwards a one-element
            // sequence. 2908a takes the TaxTreaty hybrid correction and 2908b the Belgium one.
            Hook("f_rcorp_2908a",
                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);

            Hook("f_rcorp_2908b",
                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D);

            // 2909a holds the TaxTreaty and NoTaxTreaty controlled-foreign-company corrections,
            // and 2909b the Belgium one alone.
            Hook("f_rcorp_2909a",
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);

            Hook("f_rcorp_2909b",
               AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

            // 2910
            Hook("f_rcorp_2910",
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

            // Liquidation reserve start and end values plus the calculated movement concept, three
            // in all.
            Hook("f_rcorp_2424",
                AangifteVenbTaxonomie.LiquidationReserve_IStart,
                AangifteVenbTaxonomie.LiquidationReserve_IEnd,
                AangifteVenbTaxonomie.CalculatedMovementLiquidationReserve_D);

            // 4001
            Hook("f_rcorp_4001",
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D,
                AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D,
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D
                );
            //4002
            Hook("f_rcorp_4002",
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D
                );

            // 4102
            Hook("f_rcorp_4102",
                 AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D,
                 AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D,
                 AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);

            // 4111
            Hook("f_rcorp_4111",
                 AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,
                 AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN);

            // 4112
            Hook("f_rcorp_4112",
                 AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,
                 AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D,
                 AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D
                );

            // 4121
            Hook("f_rcorp_4121",
                 AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN);

            // 4122
            Hook("f_rcorp_4122",
                 AangifteVenbTaxonomie.DeductibleDeductionPatentsIncome,
                 AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);

            // 4131
            Hook("f_rcorp_4131",
                 AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN);

            // 4132
            Hook("f_rcorp_4132",
                 AangifteVenbTaxonomie.StartDate_D,
                 AangifteVenbTaxonomie.DeductionInnovationIncomeTaxPeriodTotal,
                 AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);

            // 4141
            Hook("f_rcorp_4141",
                 AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);

            // 4142
            Hook("f_rcorp_4142",
                 AangifteVenbTaxonomie.StartDate_D,
                 AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment,
                 AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment
                 );

            // Same four concepts, in the same order, as f_rcorp_4151 just below. From 4111 through
            // 4201, the lists pair deduction concepts with BalanceRemainingResult concepts named
            // after an earlier deduction. This one and 4151 both use the balances after
            // DeductionInnovationIncome.
            Hook("f_rcorp_414x_groepsbijdrage",
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

            // 4151
            Hook("f_rcorp_4151",
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

            // First of six _korfbeperking registrations. Each sits next to its base ID and holds
            // only the matching _NietBenutGedeelteDoorKorf concept.
            Hook("f_rcorp_4151_korfbeperking",
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);

            // 4152
            Hook("f_rcorp_4152",
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRNTotal,
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

            // 4161
            Hook("f_rcorp_4161",
                 AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);

            // Counterpart of f_rcorp_4161, holding only its _NietBenutGedeelteDoorKorf concept.
            Hook("f_rcorp_4161_korfbeperking",
                 AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf);

            // 4162
            Hook("f_rcorp_4162",
                 AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D,
                 AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);

            // 4171
            Hook("f_rcorp_4171",
                 AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);

            // Counterpart of f_rcorp_4171, holding only its _NietBenutGedeelteDoorKorf concept.
            Hook("f_rcorp_4171_korfbeperking",
                 AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf);

            // 4172
            Hook("f_rcorp_4172",
                 AangifteVenbTaxonomie.StartDate_D,
                 AangifteVenbTaxonomie.DeductionTransferedInnovationIncomeTotal,
                 AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

            // 4181
            Hook("f_rcorp_4181",
                 AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                 AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);

            // Counterpart of f_rcorp_4181, holding only its _NietBenutGedeelteDoorKorf concept.
            Hook("f_rcorp_4181_korfbeperking",
                 AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf);

            // 4191
            Hook("f_rcorp_4191",
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);

            // Counterpart of f_rcorp_4191. The 4202 counterpart follows directly, placed before
            // f_rcorp_4192, f_rcorp_4201 and f_rcorp_4202 itself.
            Hook("f_rcorp_4191_korfbeperking",
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);

            // 4202
            Hook("f_rcorp_4202_korfbeperking",
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);

            // 4192
            Hook("f_rcorp_4192",
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRNTotal);

            // 4201
            Hook("f_rcorp_4201",
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN,
                 AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

            // 4202
            Hook("f_rcorp_4202",
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                 AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

            // 4403
            Hook("f_rcorp_4403",
                 AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D,
                 AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D,
                 AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D,
                 AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D,
                 AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D,
                 AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,
                 AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);

            // 4701
            Hook("f_rcorp_4701",
                 AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D,
                 AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);

            // 4702
            Hook("f_rcorp_4702",
                 AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D,
                 AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);

            // 4703
            Hook("f_rcorp_4703",
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D,
                AangifteVenbTaxonomie.EntityNameForeignCompany_D,
                AangifteVenbTaxonomie.EntityFormForeignCompany_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D,
                AangifteVenbTaxonomie.EntityCountryForeignCompany_D);

            // 4704
            Hook("f_rcorp_4704",
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D);

            // 4872
            Hook("f_rcorp_4872",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D,
                AangifteVenbTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D,
                AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.NonDeductiblePaymentsHybridMismatches_D,
                AangifteVenbTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D,
                AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D
                );

            // 4873
            Hook("f_rcorp_4873",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D
                );

            // 4874
            Hook("f_rcorp_4874",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_BelgianBranch_D,
                AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_ForeignBranch_D,
                AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D,
                AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D
                );

            // 5309
            Hook("f_rcorp_5309",
                AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

            // Uses the f_idtc prefix rather than f_corp or f_rcorp. Its second concept also
            // appears under f_rcorp_4142.
            Hook("f_idtc_5341",
                AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D,
                AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment
                );

            // This ID does not follow the f_ prefix pattern and is passed exactly as written. Its
            // start/end pair matches f_corp_1107 and f_rcorp_5309.
            Hook("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk",
                 AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart,
                 AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

            // NonDeductibleExceedingBorrowingCosts_D here is the same member listed under
            // f_rcorp_4872.
            Hook("f_corp_Vu1262En275SE1262",
                AangifteVenbTaxonomie.FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts,
                AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D);

            // Pairs FISCBIJLAGE275W_TaxCreditResearchDevelopment with
            // TaxCreditResearchDevelopment_D, the second f_idtc registration.
            Hook("f_idtc_5374_aangifte",
                AangifteVenbTaxonomie.FISCBIJLAGE275W_TaxCreditResearchDevelopment,
                AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);

            // Ten raw integers passed straight to HookConstraint, skipping the enum helper. The
            // first nine rise by one from 202010671 to 202010679. The largest, 2020106710, is
            // below int.MaxValue (2147483647), so all ten fit an int.
            HookConstraint("f_corp_4711",
                202010671,
                202010672,
                202010673,
                202010674,
                202010675,
                202010676,
                202010677,
                202010678,
                202010679,
                2020106710);

            // Identical to the f_corp_4711 list. A change to any of the ten numbers must be made
            // in all three calls.
            HookConstraint("f_corp_4712",
                202010671,
                202010672,
                202010673,
                202010674,
                202010675,
                202010676,
                202010677,
                202010678,
                202010679,
                2020106710);

            // Last registration in the table, carrying the same ten integers as f_corp_4711 and
            // f_corp_4712.
            HookConstraint("f_corp_4713",
                202010671,
                202010672,
                202010673,
                202010674,
                202010675,
                202010676,
                202010677,
                202010678,
                202010679,
                2020106710);

        }
    }
}
