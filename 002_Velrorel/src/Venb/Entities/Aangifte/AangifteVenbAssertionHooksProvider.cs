/*
 * Registers, for each of a set of named assertion ids, the taxonomy concepts that id is tied to,
 * by passing the id and a list of integer concept numbers to HookConstraint from the base class.
 * Most registrations go through a private helper that takes AangifteVenbTaxonomie members and
 * casts them to int, while a few pass integer arrays directly. The whole table lives in the
 * overridden parameterless Hook. The class keeps no fields of its own; its only input is the flag
 * it hands to the base constructor, and the base class decides how the registered ids are used.
 */
using System.Linq;
using Velrorel.Biztax.Aangiftes.Providers;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Venb subclass of the base hook provider. Its content is the registration table in Hook() and
    /// one typed helper that feeds that table into the base.
    /// </summary>
    public class AangifteVenbAssertionHooksProvider : AangifteAangifteAssertionHookProviderBase
    {
        /// <summary>
        /// Passes isBiztaxEnabled unchanged to the base constructor; this class neither stores nor
        /// reads the flag itself.
        /// </summary>
        public AangifteVenbAssertionHooksProvider(bool isBiztaxEnabled)
            : base(isBiztaxEnabled)
        {
        }

        /// <summary>
        /// Typed overload used for almost every registration, so the table can name concepts by
        /// enum member instead of by raw number. Because of params, a one-concept call such as
        /// f_rcorp_2908a builds a one-element array, and a call with no concepts would pass an
        /// empty sequence.
        /// </summary>
        private void Hook(string assertionId, params AangifteVenbTaxonomie[] concepts)
        {
            // Select is deferred, so the int casts run only when HookConstraint enumerates the
            // sequence, and again on every later enumeration. Each cast keeps the member's
            // underlying number, so a member whose value is 7 arrives as 7, and the concepts stay
            // in the order they were written.
            HookConstraint(assertionId, concepts.Select(c => (int)c));
        }

        /// <summary>
        /// Overrides the base's parameterless Hook. The calls below that pass an id plus enum
        /// members bind to the private overload above, because their signature differs; the
        /// HookConstraint calls go straight to the base.
        /// </summary>
        protected override void Hook()
        {
            // Given as raw integers rather than enum members, so these values skip the helper's
            // cast and reach the base exactly as written.
            HookConstraint("f_corp_1101", new[] { 496 });
            // Same raw-integer form. This list has two numbers, and 496 also appears alone under
            // f_corp_1101.
            HookConstraint("f_corp_1102", new[] { 495, 496 });
            // From here on the typed helper is used. Order within a list is kept, so here the end
            // instant reaches the base ahead of the start instant.
            Hook("f_corp_1107", AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart);
            // One id may list concepts from unrelated groups. This one has five members: the start
            // and end instants of one concept followed by three other _D concepts.
            Hook("f_corp_1109", AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IStart,
                AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd,
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D,
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D,
                AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D);
            Hook("f_corp_1202", AangifteVenbTaxonomie.ShippingResultTonnageBased_D,
                AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D);
            Hook("f_corp_1237", AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D,
                AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);
            // ExemptionAdditionalPersonnelSMEs_D is also listed under f_corp_1109, so one concept
            // can belong to several assertion ids, each registered by its own call.
            Hook("f_corp_1402", AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D,
                AangifteVenbTaxonomie.FISCBIJLAGE276T_ExemptionAdditionalPersonnel);
            // f_corp_1403 and f_corp_1405 register the same two concepts, as do f_corp_1404 and
            // f_corp_1406. Each is a separate HookConstraint call with its own id, so a change to
            // one pair does not carry over to its twin.
            Hook("f_corp_1403", AangifteVenbTaxonomie.ExemptGifts_D,
                AangifteVenbTaxonomie.Liberalities_D);
            Hook("f_corp_1404", AangifteVenbTaxonomie.ExemptGifts_D,
                AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);
            Hook("f_corp_1405", AangifteVenbTaxonomie.ExemptGifts_D,
                AangifteVenbTaxonomie.Liberalities_D);
            Hook("f_corp_1406", AangifteVenbTaxonomie.ExemptGifts_D,
                AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);
            // The two exit-tax taxable amounts listed here appear again, together with other
            // rate-specific amounts, under f_rcorp_4403.
            Hook("f_corp_1453", AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);
            Hook("f_corp_2122", AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D,
                AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D);
            // f_rcorp_4182 and f_rcorp_4183 share the Belgium and NoTaxTreaty compensated-loss
            // concepts and differ only in their third member.
            Hook("f_rcorp_4182", AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensableTaxLosses_D);
            Hook("f_rcorp_4183", AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
            // f_corp_4854 and f_corp_4855 both list the start and end instants of the same reserve
            // concept; 4855 adds one more concept at the front.
            Hook("f_corp_4854", AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);
            Hook("f_corp_4855", AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);
            Hook("f_corp_4856", AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D,
                AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);
            Hook("f_corp_1456", AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D);
            Hook("f_rcorp_1455", AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D,
                AangifteVenbTaxonomie.IntraGroupTransfer_D);
            // The _begin and _eind ids split one pair of concepts into two registrations: one with
            // the _IStart members and one with the matching _IEnd members.
            Hook("f_rcorp_2107_begin",
                AangifteVenbTaxonomie.ExemptReservedProfit_IStart,
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);
            Hook("f_rcorp_2107_eind",
                AangifteVenbTaxonomie.ExemptReservedProfit_IEnd,
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);
            Hook("f_rcorp_2123", AangifteVenbTaxonomie.TaxableDividendsPaid_D,
                AangifteVenbTaxonomie.MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid_D);
            // f_rcorp_2208, f_rcorp_2209a and f_rcorp_2209b pass identical five-member lists. Each
            // begins with StartDate_D, followed by the remaining fiscal result before distribution
            // and its three CITRN variants.
            Hook("f_rcorp_2208", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
            Hook("f_rcorp_2209a", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
            Hook("f_rcorp_2209b", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
            Hook("f_rcorp_2247", AangifteVenbTaxonomie.HousingCorporationTaxRate_D,
                AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);
            Hook("f_rcorp_2414", AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D,
                AangifteVenbTaxonomie.LossCurrentTaxPeriod_D);
            Hook("f_rcorp_2422", AangifteVenbTaxonomie.LiquidationReserveCurrentTaxPeriod_D,
                AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D);
            Hook("f_rcorp_2905", AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D,
                AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);
            // Single-concept registrations: the params array holds one member, and the Belgium and
            // TaxTreaty sides are registered under separate a/b ids.
            Hook("f_rcorp_2908a", AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);
            Hook("f_rcorp_2908b", AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D);
            Hook("f_rcorp_2909a", AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);
            Hook("f_rcorp_2909b", AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);
            Hook("f_rcorp_2910", AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);
            Hook("f_rcorp_2424", AangifteVenbTaxonomie.LiquidationReserve_IStart,
                AangifteVenbTaxonomie.LiquidationReserve_IEnd,
                AangifteVenbTaxonomie.CalculatedMovementLiquidationReserve_D);
            // f_rcorp_4001 lists the Belgium variants and f_rcorp_4002 the NoTaxTreaty variants.
            // The first has twelve members and the second eleven, because
            // AllowanceInvestmentDeductionCITRN is listed only on the Belgium side.
            Hook("f_rcorp_4001", AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D,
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
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
            Hook("f_rcorp_4002", AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            Hook("f_rcorp_4102", AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D,
                AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D,
                AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);
            // In the x1 ids from f_rcorp_4111 on, a step's Belgium and NoTaxTreaty concepts are
            // paired with the BalanceRemainingResult concepts named after the step before it. The
            // x2 ids pair the same concepts with another one, such as a total or a deductible
            // amount.
            Hook("f_rcorp_4111", AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN);
            Hook("f_rcorp_4112", AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D,
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D,
                AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D);
            // Follows the same pattern as 4111: patent-income deductions are paired with the
            // balances named after the PE-exempt-income step.
            Hook("f_rcorp_4121", AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN);
            Hook("f_rcorp_4122", AangifteVenbTaxonomie.DeductibleDeductionPatentsIncome,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);
            Hook("f_rcorp_4131", AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN);
            // f_rcorp_4132, f_rcorp_4142 and f_rcorp_4172 each open with StartDate_D before the
            // concepts they check.
            Hook("f_rcorp_4132", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeTaxPeriodTotal,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);
            // Unlike its neighbours, f_rcorp_4141 lists only the Belgium variants, matching the
            // Belgium-only member in f_rcorp_4001.
            Hook("f_rcorp_4141", AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
            Hook("f_rcorp_4142", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment,
                AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment);
            // f_rcorp_414x_groepsbijdrage and f_rcorp_4151 register the same four concepts under
            // two different ids.
            Hook("f_rcorp_414x_groepsbijdrage", AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);
            Hook("f_rcorp_4151", AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);
            // Each _korfbeperking id takes a single concept: the _NietBenutGedeelteDoorKorf member
            // that belongs to the step it follows.
            Hook("f_rcorp_4151_korfbeperking", AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
            Hook("f_rcorp_4152", AangifteVenbTaxonomie.AllowanceCorporateEquityCITRNTotal,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            // Carried-over participation exemption concepts are paired with the balances named
            // after the corporate-equity allowance step, one step further down the chain.
            Hook("f_rcorp_4161", AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);
            Hook("f_rcorp_4161_korfbeperking", AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf);
            Hook("f_rcorp_4162", AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
            // Accumulated innovation income concepts are paired with the balances named after the
            // carried-over participation exemption step.
            Hook("f_rcorp_4171", AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);
            Hook("f_rcorp_4171_korfbeperking", AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf);
            Hook("f_rcorp_4172", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.DeductionTransferedInnovationIncomeTotal,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
            // Compensated tax loss concepts are paired with the balances named after the
            // accumulated innovation income step; the same two loss concepts also open
            // f_rcorp_4182 and f_rcorp_4183.
            Hook("f_rcorp_4181", AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);
            Hook("f_rcorp_4181_korfbeperking", AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf);
            Hook("f_rcorp_4191", AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);
            Hook("f_rcorp_4191_korfbeperking", AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
            // f_rcorp_4202_korfbeperking is placed before f_rcorp_4192 and f_rcorp_4201, not after
            // f_rcorp_4202. Each call passes its own id and list, so nothing here ties one
            // registration to another.
            Hook("f_rcorp_4202_korfbeperking", AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
            Hook("f_rcorp_4192", AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRNTotal);
            // Limited carried-over exemptions are paired with the balances named after the
            // unlimited carried-over exemptions step, which is the last balance pair in the chain.
            Hook("f_rcorp_4201", AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
            Hook("f_rcorp_4202", AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
            // Seven rate-specific taxable amounts under one id. The last two repeat the exit-tax
            // members listed under f_corp_1453.
            Hook("f_rcorp_4403", AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D,
                AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D,
                AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D,
                AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D,
                AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);
            // f_rcorp_4701 and f_rcorp_4703 share ComplianceConditionsControlledForeignCompany_D;
            // f_rcorp_4702 and f_rcorp_4704 share the establishment version.
            Hook("f_rcorp_4701", AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D,
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);
            Hook("f_rcorp_4702", AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D,
                AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);
            // f_rcorp_4703 and f_rcorp_4704 each begin with a compliance-conditions concept
            // followed by entity details. The company list has five detail members and the
            // establishment list three, because the establishment list has no name or form.
            Hook("f_rcorp_4703", AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D,
                AangifteVenbTaxonomie.EntityNameForeignCompany_D,
                AangifteVenbTaxonomie.EntityFormForeignCompany_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D,
                AangifteVenbTaxonomie.EntityCountryForeignCompany_D);
            Hook("f_rcorp_4704", AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D);
            // Mixes StartDate_D and the two corporate-equity allowance concepts with the
            // investment reserve instants that are also used by f_corp_1107 and the
            // Investeringsreserve id.
            Hook("f_rcorp_5309", AangifteVenbTaxonomie.StartDate_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);
            Hook("f_idtc_5341", AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D,
                AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment);
            // Not every id has an f_ prefix. This one is a descriptive name that reaches the base
            // in the same way as the rest, listing the start instant before the end instant.
            Hook("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk",
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart,
                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);
            // f_corp_Vu1262En275SE1262 and f_idtc_5374_aangifte each pair a FISCBIJLAGE-prefixed
            // member with a _D concept.
            Hook("f_corp_Vu1262En275SE1262",
                AangifteVenbTaxonomie.FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts,
                AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D);
            Hook("f_idtc_5374_aangifte",
                AangifteVenbTaxonomie.FISCBIJLAGE275W_TaxCreditResearchDevelopment,
                AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);

            // Raw integer arrays again. f_corp_4711, f_corp_4712 and f_corp_4713 each receive a
            // new array with the same ten values, so changing the set means editing all three. The
            // largest value, 2020106710, is below int.MaxValue (2147483647), so every literal is
            // an int and new[] infers int[].
            HookConstraint("f_corp_4711", new[]
            {
                202010671, 202010672, 202010673, 202010674, 202010675,
                202010676, 202010677, 202010678, 202010679, 2020106710
            });
            HookConstraint("f_corp_4712", new[]
            {
                202010671, 202010672, 202010673, 202010674, 202010675,
                202010676, 202010677, 202010678, 202010679, 2020106710
            });
            HookConstraint("f_corp_4713", new[]
            {
                202010671, 202010672, 202010673, 202010674, 202010675,
                202010676, 202010677, 202010678, 202010679, 2020106710
            });
            // These lists start with 495, the same number used in f_corp_1102, followed by other
            // raw numbers. 2021003 appears in the first and third lists, and 2021004 and 2021005
            // in the second and third.
            HookConstraint("GemobiliseerdeReserves_Vanaf2021", new[] { 495, 2021001, 2021002, 2021003 });
            HookConstraint("GemobiliseerdeReservesTarief_Vanaf2021", new[] { 495, 2021004, 2021005 });
            HookConstraint("GemobiliseerdeReserves_AangroeiGelijkAanGetaxeerd", new[] { 495, 2021003, 2021004, 2021005 });
            // The last three ids each pair 495 with one further small integer. These values are
            // passed without any enum cast, like the other HookConstraint calls.
            HookConstraint("f_rcorp_VrijstellingBijkomendPersoneel", new[] { 495, 91 });
            HookConstraint("f_rcorp_VrijstellingBijkomendPersoneelKMO", new[] { 495, 92 });
            HookConstraint("f_rcorp_VrijstellingStagebonus", new[] { 495, 94 });
        }
    }
}
