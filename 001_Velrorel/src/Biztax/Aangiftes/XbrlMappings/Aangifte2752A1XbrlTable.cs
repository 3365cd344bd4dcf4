/*
 * Registers, on the XbrlAangifte passed in, a fixed table that ties numeric field codes to
 * "tax-inc:" XBRL concept names, each with an XbrlPeriod value and, for most entries, a unit
 * string. AddTo is the entry point: it runs the internal group and then the declaration group
 * against the same object, so all mappings collect on that argument and this class keeps no state
 * of its own. Each entry is a single AddFactMapping call; no method here reads field values or
 * returns anything. Balance-type concepts take two entries: one code registered with
 * XbrlPeriod.Start and a different code with XbrlPeriod.End.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
	/// <summary>
	/// The class has no fields, so one instance can fill any number of XbrlAangifte objects;
	/// everything it does lands on the argument of each call.
	/// </summary>
	public class Aangifte2752A1XbrlTable : IAangifteXbrlMapping
	{
		/// <summary>
		/// Use this when the whole table is needed. The two helpers are also public, so a caller
		/// can register just one group. If aangifte is null, the first AddFactMapping call throws
		/// NullReferenceException before anything is registered.
		/// </summary>
		public void AddTo(XbrlAangifte aangifte)
		{						
			// Registers the period dates and the attachment concepts. These four entries differ
			// from the declaration entries in the shape of their calls, not just in their codes.
			AddInterneRubrieken(aangifte);
			// Nothing here checks what is already on aangifte. Calling AddTo twice on one object
			// therefore repeats every AddFactMapping call, and the outcome depends on how
			// XbrlAangifte handles that.
			AddAangifteRubrieken(aangifte);
		}
		
		public void AddInterneRubrieken(XbrlAangifte aangifte)
		{			
			// The period dates use the three-argument overload with no unit. The amount mappings
			// further down pass "EUR" explicitly.
			aangifte.AddFactMapping(495, "tax-inc:PeriodStartDate", XbrlPeriod.Start);
			// The end date is bound to XbrlPeriod.End under its own concept name. It is not the
			// End half of a Start/End pair like the reserve entries below.
			aangifte.AddFactMapping(496, "tax-inc:PeriodEndDate", XbrlPeriod.End);
			// Both attachment concepts use XbrlPeriod.D and no unit, so they sit outside the
			// monetary pattern that the rest of the table follows.
			aangifte.AddFactMapping(97010, "tax-inc:DepreciationTableNonStructured", XbrlPeriod.D);
			aangifte.AddFactMapping(97011, "tax-inc:OtherDocuments", XbrlPeriod.D);
		}
		
		// fields for aangifte
		public void AddAangifteRubrieken(XbrlAangifte aangifte)
		{
			// Start/End pairs begin here. For example, code 398 maps TaxableReservesCapital at
			// XbrlPeriod.Start and code 399 maps the same concept at XbrlPeriod.End, so two form
			// fields feed one concept at two moments. Keep both halves when renaming a concept.
			aangifte.AddFactMapping(398, "tax-inc:TaxableReservesCapital", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(399, "tax-inc:TaxableReservesCapital", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(400, "tax-inc:BalanceProvisionProfitOnAccount", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(401, "tax-inc:BalanceProvisionProfitOnAccount", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(402, "tax-inc:TaxablePortionRevaluationSurpluses", XbrlPeriod.Start, "EUR");		
			aangifte.AddFactMapping(403, "tax-inc:TaxablePortionRevaluationSurpluses", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(406, "tax-inc:UnavailableReserves", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(407, "tax-inc:UnavailableReserves", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(408, "tax-inc:AvailableReserves", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(409, "tax-inc:AvailableReserves", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(410, "tax-inc:AccumulatedProfitsLosses", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(411, "tax-inc:AccumulatedProfitsLosses", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(412, "tax-inc:TaxableProvisions", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(413, "tax-inc:TaxableProvisions", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(416, "tax-inc:TaxableWriteDownsUndisclosedReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(417, "tax-inc:TaxableWriteDownsUndisclosedReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(418, "tax-inc:ExaggeratedDepreciationsUndisclosedReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(419, "tax-inc:ExaggeratedDepreciationsUndisclosedReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(420, "tax-inc:OtherUnderestimationsAssetsUndisclosedReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(421, "tax-inc:OtherUnderestimationsAssetsUndisclosedReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(424, "tax-inc:OtherOverestimationsLiabilitiesUndisclosedReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(425, "tax-inc:OtherOverestimationsLiabilitiesUndisclosedReserve", XbrlPeriod.End, "EUR");
			// Registration order does not follow code order: 396 and 397 are registered after 425.
			// Search for a code by value rather than by its expected position.
			aangifte.AddFactMapping(396, "tax-inc:PrepaidExpenses", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(397, "tax-inc:PrepaidExpenses", XbrlPeriod.End, "EUR");
			// TaxableReserves pairs codes 4 (Start) and 12 (End), which are not adjacent numbers.
			// Match pairs by concept name, not by consecutive codes.
			aangifte.AddFactMapping(4, "tax-inc:TaxableReserves", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(12, "tax-inc:TaxableReserves", XbrlPeriod.End, "EUR");
			// From here on, most entries use XbrlPeriod.D with a single code per concept, unlike
			// the paired balance entries above.
			aangifte.AddFactMapping(6, "tax-inc:CapitalGainsShares", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1006, "tax-inc:CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(8, "tax-inc:DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1059, "tax-inc:DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(14, "tax-inc:ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(19, "tax-inc:FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1058, "tax-inc:DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1062, "tax-inc:FeesCollectedExecutionAgreementIntraGroupTransfer", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1063, "tax-inc:FeesCollectedExecutionAgreementInterestDeduction", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1057, "tax-inc:DiamondSystemApplicationCorrectionMinus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(7, "tax-inc:OtherAdjustmentsReservesPlus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1067, "tax-inc:IntraGroupTransfer", XbrlPeriod.D, "EUR");
			// TaxableReservesAfterAdjustments is registered with XbrlPeriod.Start only and has no
			// End entry in this table.
			aangifte.AddFactMapping(10, "tax-inc:TaxableReservesAfterAdjustments", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(20, "tax-inc:TaxableReservedProfit", XbrlPeriod.D, "EUR");
			// Another block of Start/End pairs begins, again with non-consecutive codes: 301 pairs
			// with 316, 302 with 317, and so on. The End code is not the Start code plus one.
			aangifte.AddFactMapping(301, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(316, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(302, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(317, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(303, "tax-inc:UnrealisedExpressedCapitalGainsExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(318, "tax-inc:UnrealisedExpressedCapitalGainsExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(305, "tax-inc:CapitalGainsSpecificSecuritiesExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(320, "tax-inc:CapitalGainsSpecificSecuritiesExemptReserve", XbrlPeriod.End, "EUR");
			// These codes do not follow the numbering of their neighbours. The only link between
			// the Start and End entries is the shared concept name.
			aangifte.AddFactMapping(100305, "tax-inc:CapitalGainsTangibleIntangibleFixedAssetsExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(100320, "tax-inc:CapitalGainsTangibleIntangibleFixedAssetsExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(304, "tax-inc:OtherRealisedCapitalGainsExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(319, "tax-inc:OtherRealisedCapitalGainsExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(306, "tax-inc:CapitalGainsCorporateVehiclesExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(321, "tax-inc:CapitalGainsCorporateVehiclesExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(311, "tax-inc:CapitalGainsRiverVesselExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(327, "tax-inc:CapitalGainsRiverVesselExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(307, "tax-inc:CapitalGainsSeaVesselExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(322, "tax-inc:CapitalGainsSeaVesselExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(308, "tax-inc:ExemptInvestmentReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(323, "tax-inc:ExemptInvestmentReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(309, "tax-inc:TaxShelterAuthorisedAudiovisualWorkExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(324, "tax-inc:TaxShelterAuthorisedAudiovisualWorkExemptReserve", XbrlPeriod.End, "EUR");
			// The same pattern applies here: the Start code and the End code of one concept differ
			// in length, so neither can be derived from the other by any rule this file shows.
			aangifte.AddFactMapping(1125, "tax-inc:TaxShelterAuthorisedPerformingArtsExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(1001125, "tax-inc:TaxShelterAuthorisedPerformingArtsExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(1126, "tax-inc:InnovationIncomeExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(1001126, "tax-inc:InnovationIncomeExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(1127, "tax-inc:ExemptProfitEquityAuthorisedIntegrationCompanies", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(1001127, "tax-inc:ExemptProfitEquityAuthorisedIntegrationCompanies", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(312, "tax-inc:ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(328, "tax-inc:ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(1128, "tax-inc:ExemptReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(100128, "tax-inc:ExemptReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(310, "tax-inc:OtherExemptReserves", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(325, "tax-inc:OtherExemptReserves", XbrlPeriod.End, "EUR");
			aangifte.AddFactMapping(315, "tax-inc:ExemptReservedProfit", XbrlPeriod.Start, "EUR");
			aangifte.AddFactMapping(326, "tax-inc:ExemptReservedProfit", XbrlPeriod.End, "EUR");
			// A long block of XbrlPeriod.D amount entries begins. Each one maps a single code to a
			// single concept in "EUR".
			aangifte.AddFactMapping(1201, "tax-inc:NonDeductibleTaxes", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1202, "tax-inc:NonDeductibleRegionalTaxesDutiesRetributions", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1203, "tax-inc:NonDeductibleFinesConfiscationsPenaltiesAllKind", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1204, "tax-inc:NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1205, "tax-inc:NonDeductibleCarExpensesLossValuesCars", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1234, "tax-inc:NonDeductibleMobilityAllowances", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1206, "tax-inc:NonDeductibleCarExpensesPartBenefitsAllKind", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1235, "tax-inc:CostsMobilityAllowancePartBenefitsAllKind", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(1207, "tax-inc:NonDeductibleReceptionBusinessGiftsExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1208, "tax-inc:NonDeductibleRestaurantExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1209, "tax-inc:NonDeductibleNonSpecificProfessionalClothsExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1210, "tax-inc:ExaggeratedInterests", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1211, "tax-inc:NonDeductibleParticularPortionInterestsLoans", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1262, "tax-inc:NonDeductibleExceedingBorrowingCosts", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1212, "tax-inc:AbnormalBenevolentAdvantages", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2213, "tax-inc:ProfitTransferBelgiumAbroad", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1214, "tax-inc:NonDeductibleSocialAdvantages", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1215, "tax-inc:NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1216, "tax-inc:Liberalities", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1217, "tax-inc:WriteDownsLossValuesShares", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1218, "tax-inc:ReversalPreviousExemptions", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1233, "tax-inc:EmployeeParticipationProfitPremiums", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1220, "tax-inc:IndemnityMissingCoupon", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1232, "tax-inc:ExpensesTaxShelterAuthorisedWorks", XbrlPeriod.D, "EUR");          
			aangifte.AddFactMapping(1222, "tax-inc:RegionalPremiumCapitalSubsidiesInterestSubsidies", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1263, "tax-inc:FeesPaidExecutionAgreementInterestDeduction", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1264, "tax-inc:FeesPaidExecutionAgreementIntraGroupTransfer", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1223, "tax-inc:NonDeductiblePaymentsCertainStates", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1236, "tax-inc:NonDeductiblePaymentsHybridMismatches", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(1225, "tax-inc:UnjustifiedExpenses", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(1230, "tax-inc:ReversalDeductionInnovationIncomeSpreadHistoricalExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1231, "tax-inc:ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1237, "tax-inc:IncomeHybridMismatchesNotIncludedInProfit", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1226, "tax-inc:DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1227, "tax-inc:DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1228, "tax-inc:DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1229, "tax-inc:DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1266, "tax-inc:NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1239, "tax-inc:OtherDisallowedExpenses", XbrlPeriod.D, "EUR");
			// DisallowedExpenses is registered like every other entry. Nothing here adds up the
			// entries above it; any calculation happens outside this table.
			aangifte.AddFactMapping(1240, "tax-inc:DisallowedExpenses", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(2401, "tax-inc:ImmovablePropertyIncome", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2402, "tax-inc:IncomePartnerCompaniesJointVenturesAssociationsNoLegalPersonality", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(2403, "tax-inc:TaxableIncomeAtTheExpenseOfBelgianResidentOrBelgianEstablishment", XbrlPeriod.D, "EUR");			
			// FiscalResult and the shipping results that follow use the same "EUR"/XbrlPeriod.D
			// shape. Only the code and concept name change.
			aangifte.AddFactMapping(1410, "tax-inc:FiscalResult", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(1411, "tax-inc:ShippingResultTonnageBased", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1412, "tax-inc:ShippingResultNotTonnageBased", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1420, "tax-inc:DeductionLimitElementsFiscalResult", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1421, "tax-inc:BenevolentAbnormalFinancialAdvantagesBenefitsAllKind", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1422, "tax-inc:ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve", XbrlPeriod.D, "EUR");
			// Concept names containing hyphens are passed verbatim as string literals. They must
			// match the taxonomy name exactly, because the string is handed on unchanged.
			aangifte.AddFactMapping(1425, "tax-inc:ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017-01-01", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1423, "tax-inc:CapitalSubsidiesInterestSubsidiesAgriculturalSupport", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1426, "tax-inc:IntraGroupTransferTakenIntoProfitExceedingNegativeResult", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1430, "tax-inc:RemainingFiscalResultBeforeOriginDistribution", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1429, "tax-inc:ExitTaxRemainingFiscalResult", XbrlPeriod.D, "EUR");			
			// Eight-digit codes begin here. They are ordinary integer arguments to the same
			// four-argument call as the shorter codes.
			aangifte.AddFactMapping(20191432, "tax-inc:MiscellaneousExemptionsCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191433, "tax-inc:PEExemptIncomeMovableAssetsCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191434, "tax-inc:DeductionPatentsIncomeCITRN", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(20191439, "tax-inc:DeductionInnovationIncomeCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191437, "tax-inc:AllowanceInvestmentDeductionCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20201445, "tax-inc:DeductionIntraGroupTransferCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191440, "tax-inc:BasketCalculationBasisCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191441, "tax-inc:DeductionCarriedOverParticipationExemptionCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191442, "tax-inc:DeductionAccumulatedInnovationIncomeCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191436, "tax-inc:CompensatedTaxLossesCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191450, "tax-inc:RemainingFiscalProfitCommonRateCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191460, "tax-inc:BasicTaxableAmountCommonRateCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191450, "tax-inc:RemainingFiscalProfitCommonRateCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191461, "tax-inc:ShippingProfitTonnageBasedCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1627, "tax-inc:NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191461, "tax-inc:ShippingProfitTonnageBasedCITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191466, "tax-inc:BasicTaxableCapitalGainsSharesRate2500CITRN", XbrlPeriod.D, "EUR");
			// These entries carry a rate in the concept name only. The unit stays "EUR" because
			// the mapped value is an amount.
			aangifte.AddFactMapping(1473, "tax-inc:PreviouslyExemptTaxShelterRate3399CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1477, "tax-inc:PreviouslyExemptTaxShelterRate2958CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1468, "tax-inc:RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1469, "tax-inc:InvestmentReserveRate3399CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1474, "tax-inc:RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1475, "tax-inc:InvestmentReserveRate2958CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191472, "tax-inc:TaxableAmountExitTaxRate1250CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1476, "tax-inc:TaxableAmountExitTaxRate1500CITRN", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(20191481, "tax-inc:CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN", XbrlPeriod.D, "EUR");
			// The correction entries keep the same period and unit as the rate-named entries
			// above.
			aangifte.AddFactMapping(6121, "tax-inc:CorrectionTaxableAmountOrdinaryRate2500", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(6122, "tax-inc:CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution", XbrlPeriod.D, "EUR");
			// This entry passes "" as the unit through the four-argument overload, rather than
			// using the three-argument form of the internal entries. Other non-monetary entries
			// below do the same.
			aangifte.AddFactMapping(2496, "tax-inc:FirstFourTaxPeriodsSmallForeignCompanyCorporationCodeCITRN", XbrlPeriod.D, "");
			aangifte.AddFactMapping(1506, "tax-inc:SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1507, "tax-inc:SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1521, "tax-inc:SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "EUR");
			// The rate concept is registered with "U-Pure" instead of "EUR". This same unit string
			// appears again for the patent count and the workforce average further down.
			aangifte.AddFactMapping(1522, "tax-inc:SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "U-Pure");
			aangifte.AddFactMapping(1532, "tax-inc:RetributionTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");			
			// The miscellaneous-exemption amounts start here. They run in a block up to
			// DeductibleMiscellaneousExemptions.
			aangifte.AddFactMapping(1601, "tax-inc:ExemptGifts", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1602, "tax-inc:ExemptionAdditionalPersonnelMiscellaneousExemptions", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1603, "tax-inc:ExemptionAdditionalPersonnelSMEs", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1604, "tax-inc:ExemptionTrainingPeriodBonus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1607, "tax-inc:ExemptionSocialLiabilitiesUnifiedStatus", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1606, "tax-inc:ExemptionRegionalCompensationFeesPublicWorks", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1605, "tax-inc:OtherMiscellaneousExemptions", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1610, "tax-inc:DeductibleMiscellaneousExemptions", XbrlPeriod.D, "EUR");			
			// The tonnage-scheme entries all use XbrlPeriod.D with "EUR".
			aangifte.AddFactMapping(1621, "tax-inc:CapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1622, "tax-inc:NetTonnageFleetSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1623, "tax-inc:NetTonnageFleetSeaVesselsCurrentTaxPeriod", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1625, "tax-inc:TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1626, "tax-inc:ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");			
			// Income and withholding entries alternate here. Each "Net…" code is followed by its
			// matching "WithholdingTax…" code, for example 480 and 481.
			aangifte.AddFactMapping(480, "tax-inc:NetBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(481, "tax-inc:WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(482, "tax-inc:NetForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");									
			aangifte.AddFactMapping(483, "tax-inc:WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(484, "tax-inc:NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(485, "tax-inc:WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(486, "tax-inc:NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(487, "tax-inc:WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(488, "tax-inc:OtherExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(489, "tax-inc:GrossPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(494, "tax-inc:IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(493, "tax-inc:DeductiblePEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");			
			// The carry-over entries that follow are each registered once as XbrlPeriod.D amounts.
			// Any link between them is not expressed in this table.
			aangifte.AddFactMapping(1701, "tax-inc:AccumulatedPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1702, "tax-inc:CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1703, "tax-inc:DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1704, "tax-inc:CarryOverNextTaxPeriodPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");			
			// Tax-loss entries follow. Their codes are not in numeric order: 2725 and 1436 sit
			// between 1721 and 1722.
			aangifte.AddFactMapping(1721, "tax-inc:CompensableTaxLosses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2725, "tax-inc:NotDeductedPreviousCarryBackAgriculturalLossesForeignCompany", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1436, "tax-inc:CompensatedTaxLossesForeignCompany", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1722, "tax-inc:LossCurrentTaxPeriod", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2724, "tax-inc:CarryBackRequestAgriculturalLossesAdverseWeatherConditionsForeignCompany", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1730, "tax-inc:CarryOverTaxLosses", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1712, "tax-inc:CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012", XbrlPeriod.D, "EUR");			
			// These three entries pass "" as the unit and XbrlPeriod.D, like the other
			// non-monetary flags in this table.
			aangifte.AddFactMapping(2754, "tax-inc:FirstBracketReducedRate2000ForeignCompany", XbrlPeriod.D, "");
			aangifte.AddFactMapping(2801, "tax-inc:FirstThreeAccountingYearsSmallForeignCompanyCorporationCode", XbrlPeriod.D, "");
			aangifte.AddFactMapping(2802, "tax-inc:COVID19AidTemporaryAdjustmentPrepaymentsCalculationForeignCompany", XbrlPeriod.D, "");
			// Prepayments uses a three-digit code but is otherwise an ordinary "EUR" duration
			// entry.
			aangifte.AddFactMapping(175, "tax-inc:Prepayments", XbrlPeriod.D, "EUR");
			// The non-repayable and repayable credit entries begin here. Each code maps to one
			// concept in "EUR".
			aangifte.AddFactMapping(1830, "tax-inc:NonRepayableAdvanceLevies", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1831, "tax-inc:NonRepayableFictiousWitholdingTax", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1832, "tax-inc:NonRepayableLumpSumForeignTaxes", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1833, "tax-inc:TaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1831, "tax-inc:NonRepayableFictiousWitholdingTax", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1832, "tax-inc:NonRepayableLumpSumForeignTaxes", XbrlPeriod.D, "EUR");			
			aangifte.AddFactMapping(1833, "tax-inc:TaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");			
			// The repayable withholding entries follow the same single-code, XbrlPeriod.D, "EUR"
			// shape.
			aangifte.AddFactMapping(1840, "tax-inc:RepayableAdvanceLevies", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1841, "tax-inc:RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1842, "tax-inc:RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1843, "tax-inc:RepayableWithholdingTaxOtherPEForeign", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1844, "tax-inc:RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1845, "tax-inc:RepayableWithholdingTaxOtherDividends", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1846, "tax-inc:OtherRepayableWithholdingTaxes", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2847, "tax-inc:WithholdingTaxEarnedIncomeCapitalGainsImmovableProperty", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2848, "tax-inc:WithholdingTaxEarnedIncomeIncomePartner", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2849, "tax-inc:WithholdingTaxAtTheExpenseOfBelgianResidentOrBelgianEstablishment", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1841, "tax-inc:RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1842, "tax-inc:RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1843, "tax-inc:RepayableWithholdingTaxOtherPEForeign", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1844, "tax-inc:RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1845, "tax-inc:RepayableWithholdingTaxOtherDividends", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1846, "tax-inc:OtherRepayableWithholdingTaxes", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2847, "tax-inc:WithholdingTaxEarnedIncomeCapitalGainsImmovableProperty", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2848, "tax-inc:WithholdingTaxEarnedIncomeIncomePartner", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(2849, "tax-inc:WithholdingTaxAtTheExpenseOfBelgianResidentOrBelgianEstablishment", XbrlPeriod.D, "EUR");			
			// The remaining amount entries come before the block of descriptive entries that
			// follows.
			aangifte.AddFactMapping(1864, "tax-inc:UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1877, "tax-inc:RecoveryAidGrantedCarryBackAgriculturalLosses", XbrlPeriod.D, "EUR");
			// From here, most entries pass "" as the unit. Hyphenated concept names must be kept
			// character for character.
			aangifte.AddFactMapping(2878, "tax-inc:ModifiedClosingDateTaxPeriodFrom2017-07-26ForeignCompany", XbrlPeriod.D, "");			
			aangifte.AddFactMapping(2868, "tax-inc:FirstDeductionPatentsIncomeEarliest2015-02-06ForeignCompany", XbrlPeriod.D, "");			
			// Counts use "U-Pure", like the rate entry earlier, rather than "EUR".
			aangifte.AddFactMapping(2869, "tax-inc:NumberPatentsFirstDeductionPatentsIncomeEarliest2015-02-06ForeignCompany", XbrlPeriod.D, "U-Pure");			
			aangifte.AddFactMapping(2880, "tax-inc:DeviationNexusRatioAdvanceRulingRebuttablePresumptionForeignCompany", XbrlPeriod.D, "");			
			aangifte.AddFactMapping(2871, "tax-inc:AssociatedForeignCompanyCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "");			
			// The workforce average uses "U-Pure". The turnover and balance sheet total on the
			// next two lines use "EUR".
			aangifte.AddFactMapping(1872, "tax-inc:AnnualWorkForceAverageCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "U-Pure");
			aangifte.AddFactMapping(1873, "tax-inc:AnnualTurnoverExcludingVATCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "EUR");
			aangifte.AddFactMapping(1874, "tax-inc:BalanceSheetTotalCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "EUR");
			// The compliance flags for the previous and second-to-last periods share the "" unit
			// shape of the other flags.
			aangifte.AddFactMapping(2875, "tax-inc:ComplianceSmallForeignCompanyCorporationCodePreviousTaxPeriod", XbrlPeriod.D, "");
			aangifte.AddFactMapping(2876, "tax-inc:ComplianceSmallForeignCompanyCorporationCodeLastButOneTaxPeriod", XbrlPeriod.D, "");
			// Ten identifier entries follow, first through tenth. Each code runs in step with its
			// ordinal concept name, and each passes "" as the unit.
			aangifte.AddFactMapping(202010671, "tax-inc:IntraGroupTransferFirstEntityIdentifier", XbrlPeriod.D, "");			
			aangifte.AddFactMapping(202010672, "tax-inc:IntraGroupTransferSecondEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010673, "tax-inc:IntraGroupTransferThirdEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010674, "tax-inc:IntraGroupTransferFourthEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010675, "tax-inc:IntraGroupTransferFifthEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010676, "tax-inc:IntraGroupTransferSixthEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010677, "tax-inc:IntraGroupTransferSeventhEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010678, "tax-inc:IntraGroupTransferEighthEntityIdentifier", XbrlPeriod.D, "");
			aangifte.AddFactMapping(202010679, "tax-inc:IntraGroupTransferNinthEntityIdentifier", XbrlPeriod.D, "");
			// 2020106710 is still below int.MaxValue (2,147,483,647), so it is an int literal like
			// every other code here. A code with one more digit would exceed that range.
			aangifte.AddFactMapping(2020106710, "tax-inc:IntraGroupTransferTenthEntityIdentifier", XbrlPeriod.D, "");
			
		}
		
	}
}
