/*
 * Registers, on an XbrlAangifte, a table that links each numeric field code of this declaration to
 * a "tax-inc:" concept name, an XbrlPeriod and, for most fields, a unit string. AddTo is the entry
 * point of the IAangifteXbrlMapping contract and runs two registration passes in a fixed order: a
 * few internal fields first, then the long list of declaration fields. Each registration is one
 * AddFactMapping call on the aangifte passed in, so all state lives in that object and this class
 * keeps none. Some registrations chain AddFixedDimension onto the returned mapping to tie the
 * concept to one member of an origin or branch dimension.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// The class has no fields, so one instance can fill any number of aangifte objects. Every
    /// method writes only into the object it receives.
    /// </summary>
    public class Aangifte2751AXbrlTable : IAangifteXbrlMapping
    {
        /// <summary>
        /// Fills the given aangifte in two steps, internal fields before declaration fields, so the
        /// aangifte receives the registrations in the order of the calls below.
        /// </summary>
        public void AddTo(XbrlAangifte aangifte)
        {
            // The four internal mappings come first, including the period start and end dates.
            AddInterneRubrieken(aangifte);
            // Then all declaration fields follow, in the order of the table below, which is not
            // sorted by code.
            AddAangifteRubrieken(aangifte);
        }

        /// <summary>
        /// Registers the mappings that sit outside the declaration amounts: the two period bounds
        /// and two document fields. Because the method is public, it can also run on its own
        /// without the declaration fields.
        /// </summary>
        public void AddInterneRubrieken(XbrlAangifte aangifte)
        {
            // Codes 495 and 496 pass no unit and use XbrlPeriod.Start and XbrlPeriod.End, the same
            // two period values the opening and closing balances use further down.
            aangifte.AddFactMapping(495, "tax-inc:PeriodStartDate", XbrlPeriod.Start);
            aangifte.AddFactMapping(496, "tax-inc:PeriodEndDate", XbrlPeriod.End);

            // Codes 97010 and 97011 both use XbrlPeriod.D and pass no unit. Their codes lie far
            // above every other code in this group.
            aangifte.AddFactMapping(97010, "tax-inc:DepreciationTableNonStructured", XbrlPeriod.D);
            aangifte.AddFactMapping(97011, "tax-inc:OtherDocuments", XbrlPeriod.D);
        }

        /// <summary>
        /// Registers the declaration fields. One concept can have several codes, because it can be
        /// reported for both Start and End or for several dimension members, and each combination
        /// gets its own code. Most rows pass "EUR"; some pass "U-Pure", and rows that pass no unit
        /// are, judging by their concept names, dates, flags, codes or text.
        /// </summary>
        public void AddAangifteRubrieken(XbrlAangifte aangifte)
        {
            // Opening and closing balances are registered as pairs: the same concept appears twice
            // under two codes, once with XbrlPeriod.Start and once with XbrlPeriod.End. Here 400
            // is the start and 401 the end of TaxableReservesCapitalSharePremiums. Every pair
            // through 425 starts on an even code and ends on the next odd one (402/403, 416/417,
            // 424/425).
            aangifte.AddFactMapping(400, "tax-inc:TaxableReservesCapitalSharePremiums", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(401, "tax-inc:TaxableReservesCapitalSharePremiums", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(402, "tax-inc:TaxablePortionRevaluationSurpluses", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(403, "tax-inc:TaxablePortionRevaluationSurpluses", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(404, "tax-inc:LegalReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(405, "tax-inc:LegalReserve", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(406, "tax-inc:UnavailableReserves", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(407, "tax-inc:UnavailableReserves", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(408, "tax-inc:AvailableReserves", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(409, "tax-inc:AvailableReserves", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(410, "tax-inc:AccumulatedProfitsLosses", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(411, "tax-inc:AccumulatedProfitsLosses", XbrlPeriod.End, "EUR");
            // The codes are not sorted: 390 and 391 come between 411 and 412. Nothing in this
            // class relies on ascending codes, only on each code being paired with its concept and
            // period.
            aangifte.AddFactMapping(390, "tax-inc:LiquidationReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(391, "tax-inc:LiquidationReserve", XbrlPeriod.End, "EUR");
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
            // For these pairs the end code is the start code plus 1,000,000. For example, 1024 +
            // 1,000,000 = 1,001,024, the code used on the next line with XbrlPeriod.End. The same
            // offset links 1025 to 1001025 and, further down, 1125 through 1128 and 1180 to their
            // 100xxxx partners.
            aangifte.AddFactMapping(1024, "tax-inc:CapitalGainsTransferAssetsForeignBranch", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001024, "tax-inc:CapitalGainsTransferAssetsForeignBranch", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(1025, "tax-inc:PrepaidExpenses", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001025, "tax-inc:PrepaidExpenses", XbrlPeriod.End, "EUR");
            // The small codes 4 and 12 carry the TaxableReserves concept at Start and End. The
            // rows between here and code 10 are movements during the period and use XbrlPeriod.D.
            aangifte.AddFactMapping(4, "tax-inc:TaxableReserves", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(12, "tax-inc:TaxableReserves", XbrlPeriod.End, "EUR");
            // Each reserve adjustment has one code with XbrlPeriod.D, unlike the Start/End pairs
            // above. Codes in the 1000 range, such as 1006, 1059 and 1058, are mixed in among the
            // small codes rather than grouped.
            aangifte.AddFactMapping(6, "tax-inc:CapitalGainsShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1006, "tax-inc:CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(8, "tax-inc:DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1059, "tax-inc:DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(14, "tax-inc:ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(19, "tax-inc:FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1058, "tax-inc:DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1062, "tax-inc:FeesCollectedExecutionAgreementIntraGroupTransfer", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1063, "tax-inc:FeesCollectedExecutionAgreementInterestDeduction", XbrlPeriod.D, "EUR");
            // 1057 is a "Minus" correction placed among the "Plus" adjustments. This table only
            // records the code and concept; any sign handling of the value happens outside it.
            aangifte.AddFactMapping(1057, "tax-inc:DiamondSystemApplicationCorrectionMinus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(7, "tax-inc:OtherAdjustmentsReservesPlus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1067, "tax-inc:IntraGroupTransfer", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(9, "tax-inc:AdjustmentsReservesMinus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(10, "tax-inc:TaxableReservesAfterAdjustments", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(20, "tax-inc:TaxableReservedProfit", XbrlPeriod.D, "EUR");
            // Exempt reserves use a different pairing step. Start codes begin at 301 and end codes
            // at 316, and for most pairs the end code is the start code plus 15 (301 → 316, 302 →
            // 317, 303 → 318, 305 → 320, 304 → 319, 306 → 321, 307 → 322). The exceptions in this
            // block are 311 → 327 and 312 → 328 (step 16) and 315 → 326 (step 11).
            aangifte.AddFactMapping(301, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(316, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(302, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(317, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(303, "tax-inc:UnrealisedExpressedCapitalGainsExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(318, "tax-inc:UnrealisedExpressedCapitalGainsExemptReserve", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(305, "tax-inc:CapitalGainsSpecificSecuritiesExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(320, "tax-inc:CapitalGainsSpecificSecuritiesExemptReserve", XbrlPeriod.End, "EUR");
            // 100305 and 100320 are 305 and 320 plus 100,000. They register a second concept for
            // the two instants next to the 305/320 pair, so every code stays distinct even though
            // the lower digits repeat.
            aangifte.AddFactMapping(100305, "tax-inc:CapitalGainsTangibleIntangibleFixedAssetsExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(100320,"tax-inc:CapitalGainsTangibleIntangibleFixedAssetsExemptReserve", XbrlPeriod.End, "EUR");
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
            // The tax-shelter, innovation, integration and COVID19 reserves below use the
            // +1,000,000 rule from code 1024 rather than the +15 step of the 3xx codes. For
            // example, 1125 is the start and 1001125 the end.
            aangifte.AddFactMapping(1125, "tax-inc:TaxShelterAuthorisedPerformingArtsExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001125, "tax-inc:TaxShelterAuthorisedPerformingArtsExemptReserve", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(1126, "tax-inc:InnovationIncomeExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001126, "tax-inc:InnovationIncomeExemptReserve", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(1127, "tax-inc:ExemptProfitEquityAuthorisedIntegrationCompanies", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001127, "tax-inc:ExemptProfitEquityAuthorisedIntegrationCompanies", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(312, "tax-inc:ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(328, "tax-inc:ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(1128, "tax-inc:ExemptReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001128, "tax-inc:ExemptReserveStrengtheningSolvencyEquityCOVID19", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(310, "tax-inc:OtherExemptReserves", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(325, "tax-inc:OtherExemptReserves", XbrlPeriod.End, "EUR");
            aangifte.AddFactMapping(315, "tax-inc:ExemptReservedProfit", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(326, "tax-inc:ExemptReservedProfit", XbrlPeriod.End, "EUR");
            // 1180 and 1001180 again pair by adding 1,000,000. This is the last Start/End pair in
            // the method; from here on almost every row uses XbrlPeriod.D.
            aangifte.AddFactMapping(1180, "tax-inc:ExemptReservesIncorporatedCapitalSharePremiums", XbrlPeriod.Start, "EUR");
            aangifte.AddFactMapping(1001180, "tax-inc:ExemptReservesIncorporatedCapitalSharePremiums", XbrlPeriod.End, "EUR");
            // Codes 1201 to 1266 form the block of non-deductible and disallowed expense lines.
            // Each row here uses XbrlPeriod.D and "EUR", and each concept appears once. The order
            // does not follow the codes: 1234 comes after 1205, 1235 after 1206, 1262 after 1211,
            // and 1266, 1239 and 1240 come last.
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
            aangifte.AddFactMapping(1238, "tax-inc:NonDistributedProfitsControlledForeignCompany", XbrlPeriod.D, "EUR");
            // Four consecutive codes, 1226 to 1229, register separate "Plus" corrections under one
            // family of concept names. Each is its own period amount, not a part of a single
            // value.
            aangifte.AddFactMapping(1226, "tax-inc:DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1227, "tax-inc:DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1228, "tax-inc:DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1229, "tax-inc:DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1266, "tax-inc:NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1239, "tax-inc:OtherDisallowedExpenses", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1240, "tax-inc:DisallowedExpenses", XbrlPeriod.D, "EUR");
            // Codes 50 to 53 are the dividend components and 59 is the TaxableDividendsPaid
            // concept that follows them. All are period amounts in EUR.
            aangifte.AddFactMapping(50, "tax-inc:OrdinaryDividends", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(51, "tax-inc:AcquisitionOwnShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(52, "tax-inc:DeceaseDepartureExclusionPartner", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(53, "tax-inc:DistributionCompanyAssets", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(59, "tax-inc:TaxableDividendsPaid", XbrlPeriod.D, "EUR");
            // This is the only row in the dividend group that passes no unit argument, so it is
            // registered without "EUR".
            aangifte.AddFactMapping(1321, "tax-inc:MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid", XbrlPeriod.D);
            // Code 60 maps FiscalResult. The rows up to 77 map shipping results, limiting elements
            // and the remaining result, each as one EUR amount for the period.
            aangifte.AddFactMapping(60, "tax-inc:FiscalResult", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(438, "tax-inc:ShippingResultTonnageBased", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(62, "tax-inc:ShippingResultNotTonnageBased", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(75, "tax-inc:DeductionLimitElementsFiscalResult", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(70, "tax-inc:BenevolentAbnormalFinancialAdvantagesBenefitsAllKind", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(71, "tax-inc:ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve", XbrlPeriod.D, "EUR");
            // The concept string ends in a hyphenated suffix and is passed as one literal, so the
            // aangifte receives the full text, suffix included. The same holds for 1878, 1868 and
            // 1869 further down.
            aangifte.AddFactMapping(1425, "tax-inc:ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017-01-01", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(76, "tax-inc:CapitalSubsidiesInterestSubsidiesAgriculturalSupport", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1426, "tax-inc:IntraGroupTransferTakenIntoProfitExceedingNegativeResult", XbrlPeriod.D, "EUR");
            // 77 and 1429 both carry a remaining fiscal result, each under its own concept. The
            // digits that appear inside concept names, such as those of 6121 and 6122 below, are
            // literal text and are never used as numbers by this code.
            aangifte.AddFactMapping(77, "tax-inc:RemainingFiscalResultBeforeOriginDistribution", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1429, "tax-inc:ExitTaxRemainingFiscalResult", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(6121, "tax-inc:CorrectionTaxableAmountOrdinaryRate2500", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(6122, "tax-inc:CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution", XbrlPeriod.D, "EUR");
            // Origin-dimension block: the same concept is registered several times, and
            // AddFixedDimension on the returned mapping pins d-origin:OriginDimension to one
            // member, so each code gives a distinct concept/member pair. Throughout this block the
            // last digit of the code matches the member: 1 for BelgiumMember, 2 for
            // NoTaxTreatyMember and 3 for TaxTreatyMember. For example, 201914313 maps to
            // TaxTreatyMember, 201914312 to NoTaxTreatyMember and 201914311 to BelgiumMember.
            aangifte.AddFactMapping(201914313, "tax-inc:RemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:TaxTreatyMember");
            aangifte.AddFactMapping(201914312, "tax-inc:RemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914311, "tax-inc:RemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            // Only the BelgiumMember code is registered for this concept, so not every concept in
            // the block has all three members.
            aangifte.AddFactMapping(202014851, "tax-inc:CorrectionBusinessLossesForeignEstablishmentsCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            // TaxTreatyMember and BelgiumMember are registered here with no NoTaxTreatyMember
            // code, so the member set differs from concept to concept.
            aangifte.AddFactMapping(202014863, "tax-inc:CorrectionHybridMismatchesCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:TaxTreatyMember");
            aangifte.AddFactMapping(202014861, "tax-inc:CorrectionHybridMismatchesCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(202014873, "tax-inc:CorrectionControlledForeignCompanyCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:TaxTreatyMember");
            aangifte.AddFactMapping(202014872, "tax-inc:CorrectionControlledForeignCompanyCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(202014871, "tax-inc:CorrectionControlledForeignCompanyCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(202014903, "tax-inc:CorrectedRemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:TaxTreatyMember");
            aangifte.AddFactMapping(202014902, "tax-inc:CorrectedRemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(202014901, "tax-inc:CorrectedRemainingFiscalResultCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            // From here to 201914502, each concept has NoTaxTreatyMember (ending in 2) and
            // BelgiumMember (ending in 1), except the one noted below. In this block,
            // TaxTreatyMember codes appear only for the remaining-result and correction concepts
            // above.
            aangifte.AddFactMapping(201914322, "tax-inc:MiscellaneousExemptionsCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914321, "tax-inc:MiscellaneousExemptionsCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914332, "tax-inc:PEExemptIncomeMovableAssetsCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914331, "tax-inc:PEExemptIncomeMovableAssetsCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914342, "tax-inc:DeductionPatentsIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914341, "tax-inc:DeductionPatentsIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914392, "tax-inc:DeductionInnovationIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914391, "tax-inc:DeductionInnovationIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            // AllowanceInvestmentDeductionCITRN has only its BelgiumMember code.
            aangifte.AddFactMapping(201914371, "tax-inc:AllowanceInvestmentDeductionCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(202014452, "tax-inc:DeductionIntraGroupTransferCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(202014451, "tax-inc:DeductionIntraGroupTransferCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914402, "tax-inc:BasketCalculationBasisCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914401, "tax-inc:BasketCalculationBasisCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914352, "tax-inc:AllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914351, "tax-inc:AllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914412, "tax-inc:DeductionCarriedOverParticipationExemptionCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914411, "tax-inc:DeductionCarriedOverParticipationExemptionCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914422, "tax-inc:DeductionAccumulatedInnovationIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914421, "tax-inc:DeductionAccumulatedInnovationIncomeCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914362, "tax-inc:CompensatedTaxLossesCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914361, "tax-inc:CompensatedTaxLossesCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914432, "tax-inc:DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914431, "tax-inc:DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914442, "tax-inc:DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914441, "tax-inc:DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            aangifte.AddFactMapping(201914502, "tax-inc:RemainingFiscalProfitCommonRateCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:NoTaxTreatyMember");
            aangifte.AddFactMapping(201914501, "tax-inc:RemainingFiscalProfitCommonRateCITRN", XbrlPeriod.D, "EUR").AddFixedDimension("d-origin:OriginDimension", "d-origin:BelgiumMember");
            // These rows use codes one digit shorter and call no AddFixedDimension, so each
            // registers a concept with no origin member.
            aangifte.AddFactMapping(20191460, "tax-inc:BasicTaxableAmountCommonRateCITRN", XbrlPeriod.D, "EUR");
            // 20191450 registers RemainingFiscalProfitCommonRateCITRN again. 201914501 and
            // 201914502 use the same concept with a fixed origin member; this code stands for it
            // with none.
            aangifte.AddFactMapping(20191450, "tax-inc:RemainingFiscalProfitCommonRateCITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(20191461, "tax-inc:ShippingProfitTonnageBasedCITRN", XbrlPeriod.D, "EUR");
            // 1627 is a plain four-digit code between the eight-digit ones. Code length carries no
            // meaning in this table; only the code/concept pairing matters.
            aangifte.AddFactMapping(1627, "tax-inc:NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(20191466, "tax-inc:BasicTaxableCapitalGainsSharesRate2500CITRN", XbrlPeriod.D, "EUR");
            // The rate-specific amounts 1468 to 1477 are not in code order (1473 and 1477 come
            // before 1468). The rate digits in their names are part of the concept text.
            aangifte.AddFactMapping(1473, "tax-inc:PreviouslyExemptTaxShelterRate3399CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1477, "tax-inc:PreviouslyExemptTaxShelterRate2958CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1468, "tax-inc:RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1469, "tax-inc:InvestmentReserveRate3399CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1474, "tax-inc:RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1475, "tax-inc:InvestmentReserveRate2958CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(20191472, "tax-inc:TaxableAmountExitTaxRate1250CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1476, "tax-inc:TaxableAmountExitTaxRate1500CITRN", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(20191481, "tax-inc:CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN", XbrlPeriod.D, "EUR");
            // 1496 passes no unit even though the rows around it are EUR amounts. It is registered
            // the same way as the period dates at the top.
            aangifte.AddFactMapping(1496, "tax-inc:FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN", XbrlPeriod.D);
            aangifte.AddFactMapping(1506, "tax-inc:SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1507, "tax-inc:SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000", XbrlPeriod.D, "EUR");
            // 123 comes before 122 and 124 follows them. These are separate-assessment bases in
            // EUR, each with a single period code.
            aangifte.AddFactMapping(123, "tax-inc:SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate3400", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(122, "tax-inc:SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate2800", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(124, "tax-inc:SeparateAssessmentDividendsPaidCreditCorporationTradeEquipmentHousingCorporation", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1508, "tax-inc:SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1521, "tax-inc:SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "EUR");
            // 1522 passes the unit "U-Pure" instead of "EUR", while 1521 on the line above, for
            // the same subject, is in EUR.
            aangifte.AddFactMapping(1522,"tax-inc:SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19", XbrlPeriod.D, "U-Pure");
            // Codes 125, 126 and 128 are EUR period amounts. No code 127 is registered in this
            // group.
            aangifte.AddFactMapping(125, "tax-inc:SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate3300", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(126, "tax-inc:SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate1650", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(128, "tax-inc:SpecialAssessmentPre1990BenefitsAllKindCompanyLiquidation", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1532, "tax-inc:RetributionTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");
            // Codes 90 to 95 and 1606/1607 are the miscellaneous exemption items. 201196 then
            // registers DeductibleMiscellaneousExemptions as its own EUR amount.
            aangifte.AddFactMapping(90, "tax-inc:ExemptGifts", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(91, "tax-inc:ExemptionAdditionalPersonnelMiscellaneousExemptions", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(92, "tax-inc:ExemptionAdditionalPersonnelSMEs", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(94, "tax-inc:ExemptionTrainingPeriodBonus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1607, "tax-inc:ExemptionSocialLiabilitiesUnifiedStatus", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1606, "tax-inc:ExemptionRegionalCompensationFeesPublicWorks", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(95, "tax-inc:OtherMiscellaneousExemptions", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(201196, "tax-inc:DeductibleMiscellaneousExemptions", XbrlPeriod.D, "EUR");
            // The tonnage-scheme rows 1621 to 1626 all pass "EUR", including the two net-tonnage
            // concepts at 1622 and 1623.
            aangifte.AddFactMapping(1621, "tax-inc:CapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1622, "tax-inc:NetTonnageFleetSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1623, "tax-inc:NetTonnageFleetSeaVesselsCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1625, "tax-inc:TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1626, "tax-inc:ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme", XbrlPeriod.D, "EUR");
            // Branch-dimension block: each concept is registered twice on d-br:BranchDimension,
            // once with BelgianBranchMember and once with ForeignBranchMember. For the 46x and 47x
            // codes, the foreign code is the Belgian code plus 20 (460 → 480, 469 → 489, 473 →
            // 493, 474 → 494).
            aangifte.AddFactMapping(460, "tax-inc:NetBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(480, "tax-inc:NetBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(461, "tax-inc:WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(481, "tax-inc:WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(462, "tax-inc:NetForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(482, "tax-inc:NetForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(463, "tax-inc:WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(483, "tax-inc:WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(464, "tax-inc:NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(484, "tax-inc:NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(465, "tax-inc:WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(485, "tax-inc:WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(466, "tax-inc:NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(486, "tax-inc:NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(467, "tax-inc:WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(487, "tax-inc:WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(468, "tax-inc:OtherExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(488, "tax-inc:OtherExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(469, "tax-inc:GrossPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(489, "tax-inc:GrossPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(474, "tax-inc:IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(494, "tax-inc:IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            // The 164xx codes use the opposite last-digit rule from the origin block: 2 means
            // BelgianBranchMember and 1 means ForeignBranchMember (16452/16451, 16462/16461). A
            // trailing digit cannot be read the same way across blocks.
            aangifte.AddFactMapping(16452, "tax-inc:DistributedProfitsControlledForeignCompany", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(16451, "tax-inc:DistributedProfitsControlledForeignCompany", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(16462, "tax-inc:NonExemptCapitalGainsSharesControlledForeignCompany", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(16461, "tax-inc:NonExemptCapitalGainsSharesControlledForeignCompany", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            aangifte.AddFactMapping(473, "tax-inc:DeductiblePEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:BelgianBranchMember");
            aangifte.AddFactMapping(493, "tax-inc:DeductiblePEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR").AddFixedDimension("d-br:BranchDimension", "d-br:ForeignBranchMember");
            // Codes 262 to 265 register the accumulated, deducted and carried-over amounts with no
            // branch dimension, after the per-branch rows above.
            aangifte.AddFactMapping(262, "tax-inc:AccumulatedPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(263, "tax-inc:CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(264, "tax-inc:DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(265, "tax-inc:CarryOverNextTaxPeriodPEExemptIncomeMovableAssets", XbrlPeriod.D, "EUR");
            // These are the loss compensation rows. 1723 to 1725 are placed among the 23x codes
            // rather than after them.
            aangifte.AddFactMapping(235, "tax-inc:CompensableTaxLosses", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1725, "tax-inc:NotDeductedPreviousCarryBackAgriculturalLosses", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1723, "tax-inc:CompensatedTaxLossesIncludingTaxTreaty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(237, "tax-inc:LossCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1724, "tax-inc:CarryBackRequestAgriculturalLossesAdverseWeatherConditions", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(238, "tax-inc:CarryOverTaxLosses", XbrlPeriod.D, "EUR");
            // 1711 and 1712 are EUR period amounts whose concept names include an assessment-year
            // phrase as plain text.
            aangifte.AddFactMapping(1711, "tax-inc:ExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1712, "tax-inc:CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012", XbrlPeriod.D, "EUR");
            // 1754, 1753, 497 and 1802 pass no unit, so they are registered without "EUR", unlike
            // the prepayment amounts that follow.
            aangifte.AddFactMapping(1754, "tax-inc:FirstBracketReducedRate2000", XbrlPeriod.D);
            aangifte.AddFactMapping(1753, "tax-inc:HousingCorporationTaxRate", XbrlPeriod.D);
            aangifte.AddFactMapping(497, "tax-inc:FirstThreeAccountingYearsSmallCompanyCorporationCode", XbrlPeriod.D);
            aangifte.AddFactMapping(1802, "tax-inc:COVID19AidTemporaryAdjustmentPrepaymentsCalculation", XbrlPeriod.D);
            // These are prepayments and non-repayable levies and credits, each a single EUR period
            // amount.
            aangifte.AddFactMapping(175, "tax-inc:Prepayments", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(186, "tax-inc:NonRepayableAdvanceLevies", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(182, "tax-inc:NonRepayableFictiousWitholdingTax", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(183, "tax-inc:NonRepayableLumpSumForeignTaxes", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(184, "tax-inc:TaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(182, "tax-inc:NonRepayableFictiousWitholdingTax", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(183, "tax-inc:NonRepayableLumpSumForeignTaxes", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(184, "tax-inc:TaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");
            // 1834 is the only four-digit code among the credit rows. It is still a plain EUR
            // period amount.
            aangifte.AddFactMapping(1834, "tax-inc:ForeignTaxCreditSpecificTaxTreaties", XbrlPeriod.D, "EUR");
            // The repayable levies and withholding taxes follow. Every row from 199 to 195 is an
            // EUR period amount with no dimension.
            aangifte.AddFactMapping(199, "tax-inc:RepayableAdvanceLevies", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(187, "tax-inc:RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(188, "tax-inc:RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(190, "tax-inc:RepayableWithholdingTaxOtherPEForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(192, "tax-inc:RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(194, "tax-inc:RepayableWithholdingTaxOtherDividends", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(195, "tax-inc:OtherRepayableWithholdingTaxes", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(187, "tax-inc:RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(188, "tax-inc:RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(190, "tax-inc:RepayableWithholdingTaxOtherPEForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(192, "tax-inc:RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(194, "tax-inc:RepayableWithholdingTaxOtherDividends", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(195, "tax-inc:OtherRepayableWithholdingTaxes", XbrlPeriod.D, "EUR");
            // 1864 and 1877 are EUR period amounts. The rows after them, through 1880, mix
            // unitless and "U-Pure" fields.
            aangifte.AddFactMapping(1864, "tax-inc:UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(1877, "tax-inc:RecoveryAidGrantedCarryBackAgriculturalLosses", XbrlPeriod.D, "EUR");
            // 1878 and 1868 pass no unit. 1869 uses "U-Pure", the unit that matches the count in
            // its concept name.
            aangifte.AddFactMapping(1878, "tax-inc:ModifiedClosingDateTaxPeriodFrom2017-07-26", XbrlPeriod.D);
            aangifte.AddFactMapping(1868, "tax-inc:FirstDeductionPatentsIncomeEarliest2015-02-06", XbrlPeriod.D);
            aangifte.AddFactMapping(1869, "tax-inc:NumberPatentsFirstDeductionPatentsIncomeEarliest2015-02-06", XbrlPeriod.D, "U-Pure");
            // 1880 passes no unit, like 1878 and 1868 above.
            aangifte.AddFactMapping(1880, "tax-inc:DeviationNexusRatioAdvanceRulingRebuttablePresumption", XbrlPeriod.D);
            // The unit is chosen per row, not by code range: 268 passes none, 267 uses "U-Pure",
            // and 261 and 251 use "EUR".
            aangifte.AddFactMapping(268, "tax-inc:AssociatedCompanyCorporationCodeCurrentTaxPeriod", XbrlPeriod.D);
            aangifte.AddFactMapping(267, "tax-inc:AnnualWorkForceAverageCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "U-Pure");
            aangifte.AddFactMapping(261, "tax-inc:AnnualTurnoverExcludingVATCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(251, "tax-inc:BalanceSheetTotalCorporationCodeCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            // 1901 and 1902 each head a group of foreign-entity detail fields. The group's codes
            // are the prefix 20201901 or 20201902 followed by 1 to 6 or 1 to 4, and none of these
            // rows passes a unit.
            aangifte.AddFactMapping(1901, "tax-inc:ComplianceConditionsControlledForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019011, "tax-inc:EntityNameForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019012, "tax-inc:EntityFormForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019013, "tax-inc:EntityStreetNumberForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019014, "tax-inc:EntityPostalCodeCityForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019015, "tax-inc:EntityCountryForeignCompany", XbrlPeriod.D);
            aangifte.AddFactMapping(202019016, "tax-inc:EntityIdentifierForeignCompany", XbrlPeriod.D);
            // The establishment group has no name or form field, so its codes run only from
            // 202019021 to 202019024.
            aangifte.AddFactMapping(1902, "tax-inc:ComplianceConditionsControlledForeignEstablishment", XbrlPeriod.D);
            aangifte.AddFactMapping(202019021, "tax-inc:EntityStreetNumberForeignEstablishment", XbrlPeriod.D);
            aangifte.AddFactMapping(202019022, "tax-inc:EntityPostalCodeCityForeignEstablishment", XbrlPeriod.D);
            aangifte.AddFactMapping(202019023, "tax-inc:EntityCountryForeignEstablishment", XbrlPeriod.D);
            aangifte.AddFactMapping(202019024, "tax-inc:EntityIdentifierForeignEstablishment", XbrlPeriod.D);
            // Identifier fields for up to ten intra-group transfer entities. Each code is the
            // prefix 20201067 followed by the ordinal 1 to 9, and none passes a unit.
            aangifte.AddFactMapping(202010671, "tax-inc:IntraGroupTransferFirstEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010672, "tax-inc:IntraGroupTransferSecondEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010673, "tax-inc:IntraGroupTransferThirdEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010674, "tax-inc:IntraGroupTransferFourthEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010675, "tax-inc:IntraGroupTransferFifthEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010676, "tax-inc:IntraGroupTransferSixthEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010677, "tax-inc:IntraGroupTransferSeventhEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010678, "tax-inc:IntraGroupTransferEighthEntityIdentifier", XbrlPeriod.D);
            aangifte.AddFactMapping(202010679, "tax-inc:IntraGroupTransferNinthEntityIdentifier", XbrlPeriod.D);
            // The tenth entry appends the two digits 10, giving the ten-digit code 2,020,106,710.
            // This literal still fits in a C# int, whose maximum is 2,147,483,647.
            aangifte.AddFactMapping(2020106710, "tax-inc:IntraGroupTransferTenthEntityIdentifier", XbrlPeriod.D);
        }
    }
}
