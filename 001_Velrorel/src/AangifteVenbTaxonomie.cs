/// <summary>
/// Gives each field of the Venb return a fixed int code that the berekening and assertion providers
/// read by name. Most codes are not sequential, and they follow several separate numbering schemes.
/// One scheme uses _IStart/_IEnd pairs, another uses small _D codes, and the CITRN members use long
/// per-origin codes. Several members repeat a code, so equality, casts and switch labels compare
/// the number and not the name. No member has the value 0, so default(AangifteVenbTaxonomie) is an
/// unnamed value: Enum.IsDefined returns false for it and ToString gives "0".
/// </summary>
public enum AangifteVenbTaxonomie {
    
    /// <summary>
    /// TaxPeriod_D further down also has the value 495, so casting 495 gives a value equal to both
    /// names. A switch cannot put StartDate_D and TaxPeriod_D in separate case labels, because that
    /// is a compile error for a duplicate case value.
    /// </summary>
    StartDate_D = 495,

    EndDate_D = 496,

    /// <summary>
    /// Many start/end pairs differ by one, as 414 and 415 do here, but there is no fixed offset:
    /// 301 pairs with 316, 1024 with 1001024, and 100305 with 100320. Find the _IEnd member by
    /// name, not by adding a number to the _IStart code.
    /// </summary>
    OtherReserves_IStart = 414,

    OtherReserves_IEnd = 415,

    OtherTaxableReserves_IStart = 426,

    OtherTaxableReserves_IEnd = 427,

    /// <summary>
    /// The four quarterly prepayments use the consecutive codes 170 to 173. Prepayments_D, declared
    /// much later, is 175, so counting four values up from 170 covers the quarters and nothing
    /// else.
    /// </summary>
    PrepaymentFirstQuarter_D = 170,

    PrepaymentSecondQuarter_D = 171,

    PrepaymentThirdQuarter_D = 172,

    PrepaymentFourthQuarter_D = 173,

    /// <summary>
    /// These unsuffixed members use five-digit codes in the 97000 and 99000 ranges. They are
    /// different values from the CITRN members with similar names, for example 97035 against
    /// 201914351 for AllowanceCorporateEquityCITRN_Belgium_D, so one cannot be cast to the other.
    /// </summary>
    DeductibleDeductionPatentsIncome = 97009,

    DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment = 99107,

    DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment = 99108,

    DeductionExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012Total = 97013,

    ExemptInvestmentReserveOverview_Gt0 = 99312,

    /// <summary>
    /// 20201262 ends with the same four digits as NonDeductibleExceedingBorrowingCosts_D (1262),
    /// and 20201266 likewise with 1266. Each pair is still two separate values, so moving an amount
    /// from one to the other needs an explicit mapping.
    /// </summary>
    FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts = 20201262,

    FISCBIJLAGE275COV_NonDeductibleExceedingBorrowingCosts = 20201266,

    FISCBIJLAGE275W_TaxCreditResearchDevelopment = 97008,

    FISCBIJLAGE276T_ExemptionAdditionalPersonnel = 97019,

    /// <summary>
    /// The per-origin balance pairs differ only in their last digit: the Belgium member ends in 6
    /// and the NoTaxTreaty member in 7, as with 201914326 and 201914327. Where a
    /// NietBenutGedeelteDoorKorf member follows, it ends in 8, for example 201914358 after
    /// 201914356 and 201914357.
    /// </summary>
    BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN = 201914326,

    BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN = 201914327,

    BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN = 201914336,

    BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN = 201914337,

    BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN = 201914346,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN = 201914347,

    BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN = 201914396,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN = 201914397,

    BalanceRemainingResultBelgium_AfterAllowanceInvestmentDeductionCITRN = 201914376,

    BalanceRemainingResultNoTaxTreaty_AfterAllowanceInvestmentDeductionCITRN = 201914377,

    /// <summary>
    /// The intra-group transfer balances begin with 2020 rather than 2019 (202014456 here,
    /// 201914376 just above). Grouping CITRN members by their leading digits therefore separates
    /// this pair from its neighbours.
    /// </summary>
    BalanceRemainingResultBelgium_AfterDeductionIntraGroupTransferCITRN = 202014456,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionIntraGroupTransferCITRN = 202014457,

    AllowanceCorporateEquityCITRNTotal = 97035,

    BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN = 201914356,

    BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN = 201914357,

    AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf = 201914358,

    BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN = 201914416,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN = 201914417,

    DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf = 201914418,

    /// <summary>
    /// Enum.GetValues and Enum.GetNames order members by value, not by declaration. So
    /// DeductionTransferedInnovationIncomeTotal (97020) comes before
    /// DeductionInnovationIncomeTaxPeriodTotal (97021), although it is declared after it. The same
    /// applies to 99309, 99311 and 99310 below.
    /// </summary>
    DeductionInnovationIncomeTaxPeriodTotal = 97021,

    DeductionTransferedInnovationIncomeTotal = 97020,

    TransferDeductionInnovationIncomeNotGrantedTaxPeriod = 97022,

    BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN = 201914426,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN = 201914427,

    DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf = 201914428,

    BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN = 201914366,

    BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN = 201914367,

    CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf = 201914368,

    DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRNTotal = 97036,

    BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN = 201914436,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN = 201914437,

    DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf = 201914438,

    DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN = 97037,

    BalanceRemainingResultBelgium_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN = 201914446,

    BalanceRemainingResultNoTaxTreaty_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN = 201914447,

    DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf = 201914448,

    CalculatedMovementLiquidationReserve_D = 99309,

    CalculatedMovementLiquidationReserveAangifte_D = 99311,

    LiquidationReserveCurrentTaxPeriod_D = 99310,

    TaxableReservesCapitalSharePremiums_IStart = 400,

    TaxableReservesCapitalSharePremiums_IEnd = 401,

    TaxablePortionRevaluationSurpluses_IStart = 402,

    TaxablePortionRevaluationSurpluses_IEnd = 403,

    LegalReserve_IStart = 404,

    LegalReserve_IEnd = 405,

    UnavailableReserves_IStart = 406,

    UnavailableReserves_IEnd = 407,

    AvailableReserves_IStart = 408,

    AvailableReserves_IEnd = 409,

    AccumulatedProfitsLosses_IStart = 410,

    AccumulatedProfitsLosses_IEnd = 411,

    /// <summary>
    /// 390 and 391 are declared between the 410/411 and 412/413 pairs, but they lie below 400. A
    /// filter on the 400 to 427 code range therefore skips this pair.
    /// </summary>
    LiquidationReserve_IStart = 390,

    LiquidationReserve_IEnd = 391,

    TaxableProvisions_IStart = 412,

    TaxableProvisions_IEnd = 413,

    TaxableWriteDownsUndisclosedReserve_IStart = 416,

    TaxableWriteDownsUndisclosedReserve_IEnd = 417,

    ExaggeratedDepreciationsUndisclosedReserve_IStart = 418,

    ExaggeratedDepreciationsUndisclosedReserve_IEnd = 419,

    OtherUnderestimationsAssetsUndisclosedReserve_IStart = 420,

    OtherUnderestimationsAssetsUndisclosedReserve_IEnd = 421,

    OtherOverestimationsLiabilitiesUndisclosedReserve_IStart = 424,

    OtherOverestimationsLiabilitiesUndisclosedReserve_IEnd = 425,

    /// <summary>
    /// Here the end code is the start code plus 1000000: 1024 + 1000000 = 1001024. The same rule
    /// holds for 1025, 1125, 1126, 1127, 1128 and 1180, but not for the smaller pairs above.
    /// </summary>
    CapitalGainsTransferAssetsForeignBranch_IStart = 1024,

    CapitalGainsTransferAssetsForeignBranch_IEnd = 1001024,

    PrepaidExpenses_IStart = 1025,

    PrepaidExpenses_IEnd = 1001025,

    /// <summary>
    /// The totals use small codes. The adjustment members 6, 7, 8, 9 and 10 lie between 4 and 12,
    /// so a numeric range from TaxableReserves_IStart to TaxableReserves_IEnd would also pick up
    /// adjustment members.
    /// </summary>
    TaxableReserves_IStart = 4,

    TaxableReserves_IEnd = 12,

    CapitalGainsShares_D = 6,

    /// <summary>
    /// 1006 is CapitalGainsShares_D (6) plus 1000. The two members are still separate values.
    /// </summary>
    CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D = 1006,

    DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D = 8,

    DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D = 1059,

    ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D = 14,

    FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D = 19,

    DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D = 1058,

    FeesCollectedExecutionAgreementIntraGroupTransfer_D = 1062,

    FeesCollectedExecutionAgreementInterestDeduction_D = 1063,

    DiamondSystemApplicationCorrectionMinus_D = 1057,

    OtherAdjustmentsReservesPlus_D = 7,

    IntraGroupTransfer_D = 1067,

    AdjustmentsReservesMinus_D = 9,

    TaxableReservesAfterAdjustments_IStart = 10,

    TaxableReservedProfit_D = 20,

    /// <summary>
    /// Exempt reserve starts run from 301 to 312 and ends from 316 to 328, and the offsets vary.
    /// 301 to 316 is +15, 311 to 327 is +16, 312 to 328 is +16, and ExemptReservedProfit's 315 to
    /// 326 is +11. The fixed-assets pair reuses 305 and 320, each plus 100000.
    /// </summary>
    ExemptWriteDownDebtClaim_IStart = 301,

    ExemptWriteDownDebtClaim_IEnd = 316,

    ExemptProvisionRisksExpenses_IStart = 302,

    ExemptProvisionRisksExpenses_IEnd = 317,

    UnrealisedExpressedCapitalGainsExemptReserve_IStart = 303,

    UnrealisedExpressedCapitalGainsExemptReserve_IEnd = 318,

    CapitalGainsSpecificSecuritiesExemptReserve_IStart = 305,

    CapitalGainsSpecificSecuritiesExemptReserve_IEnd = 320,

    CapitalGainsTangibleIntangibleFixedAssetsExemptReserve_IStart = 100305,

    CapitalGainsTangibleIntangibleFixedAssetsExemptReserve_IEnd = 100320,

    OtherRealisedCapitalGainsExemptReserve_IStart = 304,

    OtherRealisedCapitalGainsExemptReserve_IEnd = 319,

    CapitalGainsCorporateVehiclesExemptReserve_IStart = 306,

    CapitalGainsCorporateVehiclesExemptReserve_IEnd = 321,

    CapitalGainsRiverVesselExemptReserve_IStart = 311,

    CapitalGainsRiverVesselExemptReserve_IEnd = 327,

    CapitalGainsSeaVesselExemptReserve_IStart = 307,

    CapitalGainsSeaVesselExemptReserve_IEnd = 322,

    /// <summary>
    /// SharesStart and SharesEnd carry the same values, so Enum.Parse of either name gives an equal
    /// value. ToString on 308 or 323 may return either name, so compare values, not strings.
    /// </summary>
    ExemptInvestmentReserve_IStart = 308,

    ExemptInvestmentReserve_IEnd = 323,

    TaxShelterAuthorisedAudiovisualWorkExemptReserve_IStart = 309,

    TaxShelterAuthorisedAudiovisualWorkExemptReserve_IEnd = 324,

    TaxShelterAuthorisedPerformingArtsExemptReserve_IStart = 1125,

    TaxShelterAuthorisedPerformingArtsExemptReserve_IEnd = 1001125,

    InnovationIncomeExemptReserve_IStart = 1126,

    InnovationIncomeExemptReserve_IEnd = 1001126,

    ExemptProfitEquityAuthorisedIntegrationCompanies_IStart = 1127,

    ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd = 1001127,

    ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve_IStart = 312,

    ProfitHomologationReorganizationPlanAmicableSettlementExemptReserve_IEnd = 328,

    ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart = 1128,

    ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd = 1001128,

    ExemptReservesIncorporatedCapitalSharePremiums_IStart = 1180,

    ExemptReservesIncorporatedCapitalSharePremiums_IEnd = 1001180,

    OtherExemptReserves_IStart = 310,

    OtherExemptReserves_IEnd = 325,

    ExemptReservedProfit_IStart = 315,

    ExemptReservedProfit_IEnd = 326,

    /// <summary>
    /// The non-deductible items mostly sit between 1201 and 1266, but not in declaration order:
    /// 1234 follows 1205, and 1262 follows 1211. A code's position in that range says nothing about
    /// its place in this list.
    /// </summary>
    NonDeductibleTaxes_D = 1201,

    NonDeductibleRegionalTaxesDutiesRetributions_D = 1202,

    NonDeductibleFinesConfiscationsPenaltiesAllKind_D = 1203,

    NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums_D = 1204,

    NonDeductibleCarExpensesLossValuesCars_D = 1205,

    NonDeductibleMobilityAllowances_D = 1234,

    NonDeductibleReceptionBusinessGiftsExpenses_D = 1207,

    NonDeductibleRestaurantExpenses_D = 1208,

    NonDeductibleNonSpecificProfessionalClothsExpenses_D = 1209,

    ExaggeratedInterests_D = 1210,

    NonDeductibleParticularPortionInterestsLoans_D = 1211,

    NonDeductibleExceedingBorrowingCosts_D = 1262,

    AbnormalBenevolentAdvantages_D = 1212,

    NonDeductibleSocialAdvantages_D = 1214,

    NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers_D = 1215,

    Liberalities_D = 1216,

    WriteDownsLossValuesShares_D = 1217,

    ReversalPreviousExemptions_D = 1218,

    IndemnityMissingCoupon_D = 1220,

    ExpensesTaxShelterAuthorisedWorks_D = 1232,

    RegionalPremiumCapitalSubsidiesInterestSubsidies_D = 1222,

    FeesPaidExecutionAgreementInterestDeduction_D = 1263,

    FeesPaidExecutionAgreementIntraGroupTransfer_D = 1264,

    NonDeductiblePaymentsCertainStates_D = 1223,

    NonDeductiblePaymentsHybridMismatches_D = 1236,

    UnjustifiedExpenses_D = 1225,

    ReversalDeductionInnovationIncomeSpreadHistoricalExpenses_D = 1230,

    ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses_D = 1231,

    IncomeHybridMismatchesNotIncludedInProfit_D = 1237,

    NonDistributedProfitsControlledForeignCompany_D = 1238,

    DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D = 1226,

    DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses_D = 1227,

    DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary_D = 1228,

    DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection_D = 1229,

    NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D = 1266,

    OtherDisallowedExpenses_D = 1239,

    DisallowedExpenses_D = 1240,

    OrdinaryDividends_D = 50,

    AcquisitionOwnShares_D = 51,

    DeceaseDepartureExclusionPartner_D = 52,

    DistributionCompanyAssets_D = 53,

    TaxableDividendsPaid_D = 59,

    MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid_D = 1321,

    FiscalResult_D = 60,

    ShippingResultTonnageBased_D = 438,

    ShippingResultNotTonnageBased_D = 62,

    DeductionLimitElementsFiscalResult_D = 75,

    BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D = 70,

    ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D = 71,

    ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D = 1425,

    NonDeductibleCarExpensesPartBenefitsAllKind_D = 1206,

    CostsMobilityAllowancePartBenefitsAllKind_D = 1235,

    EmployeeParticipationProfitPremiums_D = 1233,

    CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D = 76,

    IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D = 1426,

    RemainingFiscalResultBeforeOriginDistribution_D = 77,

    ExitTaxRemainingFiscalResult_D = 1429,

    CorrectionTaxableAmountOrdinaryRate2500_D = 6121,

    CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D = 6122,

    /// <summary>
    /// Per-origin result codes end in 1 for Belgium, 2 for no tax treaty and 3 for tax treaty
    /// (201914311, 201914312, 201914313), and are declared in the order 3, 2, 1. The correction
    /// members after them use the same last digits, for example 202014871 to 202014873.
    /// </summary>
    RemainingFiscalResultCITRN_TaxTreaty_D = 201914313,

    RemainingFiscalResultCITRN_NoTaxTreaty_D = 201914312,

    RemainingFiscalResultCITRN_Belgium_D = 201914311,

    CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D = 202014851,

    CorrectionHybridMismatchesCITRN_TaxTreaty_D = 202014863,

    CorrectionHybridMismatchesCITRN_Belgium_D = 202014861,

    CorrectionControlledForeignCompanyCITRN_TaxTreaty_D = 202014873,

    CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D = 202014872,

    CorrectionControlledForeignCompanyCITRN_Belgium_D = 202014871,

    CorrectedRemainingFiscalResultCITRN_TaxTreaty_D = 202014903,

    CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D = 202014902,

    CorrectedRemainingFiscalResultCITRN_Belgium_D = 202014901,

    /// <summary>
    /// Each deduction step has an amount pair whose stem ends in 1 (Belgium) and 2 (no tax treaty),
    /// here 201914321 and 201914322. Its balance pair near the top of the enum shares that stem and
    /// ends in 6 and 7 (201914326, 201914327).
    /// </summary>
    MiscellaneousExemptionsCITRN_NoTaxTreaty_D = 201914322,

    MiscellaneousExemptionsCITRN_Belgium_D = 201914321,

    PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D = 201914332,

    PEExemptIncomeMovableAssetsCITRN_Belgium_D = 201914331,

    DeductionPatentsIncomeCITRN_NoTaxTreaty_D = 201914342,

    DeductionPatentsIncomeCITRN_Belgium_D = 201914341,

    DeductionInnovationIncomeCITRN_NoTaxTreaty_D = 201914392,

    DeductionInnovationIncomeCITRN_Belgium_D = 201914391,

    AllowanceInvestmentDeductionCITRN_Belgium_D = 201914371,

    DeductionIntraGroupTransferCITRN_NoTaxTreaty_D = 202014452,

    DeductionIntraGroupTransferCITRN_Belgium_D = 202014451,

    BasketCalculationBasisCITRN_NoTaxTreaty_D = 201914402,

    BasketCalculationBasisCITRN_Belgium_D = 201914401,

    AllowanceCorporateEquityCITRN_NoTaxTreaty_D = 201914352,

    AllowanceCorporateEquityCITRN_Belgium_D = 201914351,

    DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D = 201914412,

    DeductionCarriedOverParticipationExemptionCITRN_Belgium_D = 201914411,

    DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D = 201914422,

    DeductionAccumulatedInnovationIncomeCITRN_Belgium_D = 201914421,

    CompensatedTaxLossesCITRN_NoTaxTreaty_D = 201914362,

    CompensatedTaxLossesCITRN_Belgium_D = 201914361,

    DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D = 201914432,

    DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D = 201914431,

    DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D = 201914442,

    DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D = 201914441,

    RemainingFiscalProfitCommonRateCITRN_NoTaxTreaty_D = 201914502,

    RemainingFiscalProfitCommonRateCITRN_Belgium_D = 201914501,

    BasicTaxableAmountCommonRateCITRN_D = 20191460,

    /// <summary>
    /// The combined member is the per-origin code with its last digit removed: 201914501 and
    /// 201914502 both shorten to 20191450. That gives it eight digits instead of nine, and
    /// BasicTaxableAmountCommonRateCITRN_D (20191460) is built the same way.
    /// </summary>
    RemainingFiscalProfitCommonRateCITRN_D = 20191450,

    ShippingProfitTonnageBasedCITRN_D = 20191461,

    NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1627,

    BenevolentAbnormalFinancialAdvantagesBenefitsAllKindCITRN_D = 20191421,

    ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserveCITRN_D = 20191422,

    /// <summary>
    /// Several CITRN members are their non-CITRN counterpart plus 20190000: 20191206 = 20190000 +
    /// 1206 for NonDeductibleCarExpensesPartBenefitsAllKind_D, and likewise for 1235, 1233 and
    /// 1426. This is not true of every member, since 20191421 and 20191422 sit beside 70 and 71.
    /// </summary>
    NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D = 20191206,

    CostsMobilityAllowancePartBenefitsAllKindCITRN_D = 20191235,

    EmployeeParticipationProfitPremiumsCITRN_D = 20191233,

    IntraGroupTransferTakenIntoProfitExceedingNegativeResultCITRN_D = 20191426,

    BasicTaxableCapitalGainsSharesRate2500CITRN_D = 20191466,

    /// <summary>
    /// These CITRN members keep four-digit codes with no year prefix, so the number of digits
    /// cannot be used to tell CITRN members apart.
    /// </summary>
    PreviouslyExemptTaxShelterRate3399CITRN_D = 1473,

    PreviouslyExemptTaxShelterRate2958CITRN_D = 1477,

    RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D = 1468,

    InvestmentReserveRate3399CITRN_D = 1469,

    RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D = 1474,

    InvestmentReserveRate2958CITRN_D = 1475,

    TaxableAmountExitTaxRate1250CITRN_D = 20191472,

    TaxableAmountExitTaxRate1500CITRN_D = 1476,

    CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D = 20191481,

    FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D = 1496,

    SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000_D = 1506,

    SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000_D = 1507,

    SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate3400_D = 123,

    SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate2800_D = 122,

    SeparateAssessmentDividendsPaidCreditCorporationTradeEquipmentHousingCorporation_D = 124,

    SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D = 1508,

    SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D = 1521,

    SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D = 1522,

    SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate3300_D = 125,

    SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate1650_D = 126,

    SpecialAssessmentPre1990BenefitsAllKindCompanyLiquidation_D = 128,

    RetributionTaxCreditResearchDevelopment_D = 1532,

    ExemptGifts_D = 90,

    ExemptionAdditionalPersonnelMiscellaneousExemptions_D = 91,

    ExemptionAdditionalPersonnelSMEs_D = 92,

    ExemptionTrainingPeriodBonus_D = 94,

    ExemptionSocialLiabilitiesUnifiedStatus_D = 1607,

    ExemptionRegionalCompensationFeesPublicWorks_D = 1606,

    OtherMiscellaneousExemptions_D = 95,

    DeductibleMiscellaneousExemptions_D = 201196,

    CapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1621,

    NetTonnageFleetSeaVesselsJoiningTonnageTaxScheme_D = 1622,

    NetTonnageFleetSeaVesselsCurrentTaxPeriod_D = 1623,

    TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1625,

    ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme_D = 1626,

    /// <summary>
    /// For each income kind, the Belgian branch code is the foreign branch code minus 20: 460 with
    /// 480, through 469 with 489, and also 473 with 493 and 474 with 494.
    /// </summary>
    NetBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 460,

    NetBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 480,

    WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 461,

    WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 481,

    NetForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 462,

    NetForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 482,

    WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 463,

    WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 483,

    NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 464,

    NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 484,

    WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 465,

    WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 485,

    NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 466,

    NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 486,

    WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets_BelgianBranch_D = 467,

    WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets_ForeignBranch_D = 487,

    OtherExemptIncomeMovableAssets_BelgianBranch_D = 468,

    OtherExemptIncomeMovableAssets_ForeignBranch_D = 488,

    GrossPEExemptIncomeMovableAssets_BelgianBranch_D = 469,

    GrossPEExemptIncomeMovableAssets_ForeignBranch_D = 489,

    IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_BelgianBranch_D = 474,

    IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_ForeignBranch_D = 494,

    /// <summary>
    /// Unlike the branch pairs above, the foreign branch here has the lower code: 16451 is foreign
    /// and 16452 Belgian, and 16461 and 16462 follow the same order.
    /// </summary>
    DistributedProfitsControlledForeignCompany_BelgianBranch_D = 16452,

    DistributedProfitsControlledForeignCompany_ForeignBranch_D = 16451,

    NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D = 16462,

    NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D = 16461,

    DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D = 473,

    DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D = 493,

    /// <summary>
    /// 262 to 265 are consecutive. The two carry-over members (263, 265) alternate with the
    /// accumulated and deducted amounts (262, 264).
    /// </summary>
    AccumulatedPEExemptIncomeMovableAssets_D = 262,

    CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod_D = 263,

    DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D = 264,

    CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D = 265,

    /// <summary>
    /// The loss members 235, 237 and 238 are interleaved with 1723 to 1725, so the declaration
    /// order does not follow either numbering.
    /// </summary>
    CompensableTaxLosses_D = 235,

    NotDeductedPreviousCarryBackAgriculturalLosses_D = 1725,

    CompensatedTaxLossesIncludingTaxTreaty_D = 1723,

    LossCurrentTaxPeriod_D = 237,

    CarryBackRequestAgriculturalLossesAdverseWeatherConditions_D = 1724,

    CarryOverTaxLosses_D = 238,

    ExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012 = 1711,

    CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012 = 1712,

    FirstBracketReducedRate2000_D = 1754,

    HousingCorporationTaxRate_D = 1753,

    FirstThreeAccountingYearsSmallCompanyCorporationCode_D = 497,

    COVID19AidTemporaryAdjustmentPrepaymentsCalculation_D = 1802,

    Prepayments_D = 175,

    /// <summary>
    /// Non-repayable items use 182 to 186 and repayable items 187 to 199. In declaration order 186
    /// comes first and 199 comes before 187.
    /// </summary>
    NonRepayableAdvanceLevies_D = 186,

    NonRepayableFictiousWitholdingTax_D = 182,

    NonRepayableLumpSumForeignTaxes_D = 183,

    TaxCreditResearchDevelopment_D = 184,

    ForeignTaxCreditSpecificTaxTreaties_D = 1834,

    RepayableAdvanceLevies_D = 199,

    RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D = 187,

    RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D = 188,

    RepayableWithholdingTaxOtherPEForeign_D = 190,

    RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D = 192,

    RepayableWithholdingTaxOtherDividends_D = 194,

    OtherRepayableWithholdingTaxes_D = 195,

    TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D = 198,

    UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult_D = 1864,

    RecoveryAidGrantedCarryBackAgriculturalLosses_D = 1877,

    ModifiedClosingDateTaxPeriodFrom2017_07_26_D = 1878,

    FirstDeductionPatentsIncomeEarliest2015_02_06_D = 1868,

    NumberPatentsFirstDeductionPatentsIncomeEarliest2015_02_06_D = 1869,

    DeviationNexusRatioAdvanceRulingRebuttablePresumption_D = 1880,

    /// <summary>
    /// These four members are declared in descending code order (268, 267, 261, 251), so
    /// Enum.GetValues returns them reversed.
    /// </summary>
    AssociatedCompanyCorporationCodeCurrentTaxPeriod_D = 268,

    AnnualWorkForceAverageCorporationCodeCurrentTaxPeriod_D = 267,

    AnnualTurnoverExcludingVATCorporationCodeCurrentTaxPeriod_D = 261,

    BalanceSheetTotalCorporationCodeCurrentTaxPeriod_D = 251,

    /// <summary>
    /// The detail fields of 1901 are 20201901 followed by a digit from 1 to 6. Those of 1902 at 726
    /// are 20201902 followed by 1 to 4. The base member is the four-digit code inside them, not the
    /// detail code divided by ten.
    /// </summary>
    ComplianceConditionsControlledForeignCompany_D = 1901,

    EntityNameForeignCompany_D = 202019011,

    EntityFormForeignCompany_D = 202019012,

    EntityStreetNumberForeignCompany_D = 202019013,

    EntityPostalCodeCityForeignCompany_D = 202019014,

    EntityCountryForeignCompany_D = 202019015,

    EntityIdentifierForeignCompany_D = 202019016,

    ComplianceConditionsControlledForeignEstablishment_D = 1902,

    EntityStreetNumberForeignEstablishment_D = 202019021,

    EntityPostalCodeCityForeignEstablishment_D = 202019022,

    EntityCountryForeignEstablishment_D = 202019023,

    EntityIdentifierForeignEstablishment_D = 202019024,

    /// <summary>
    /// The first nine identifiers are 20201067 followed by 1 to 9; 1067 is also
    /// IntraGroupTransfer_D. The tenth appends 10 and so has ten digits. It still fits the
    /// underlying int, whose maximum is 2147483647, but a larger code would not compile without a
    /// wider base type such as long.
    /// </summary>
    IntraGroupTransferFirstEntityIdentifier = 202010671,

    IntraGroupTransferSecondEntityIdentifier = 202010672,

    IntraGroupTransferThirdEntityIdentifier = 202010673,

    IntraGroupTransferFourthEntityIdentifier = 202010674,

    IntraGroupTransferFifthEntityIdentifier = 202010675,

    IntraGroupTransferSixthEntityIdentifier = 202010676,

    IntraGroupTransferSeventhEntityIdentifier = 202010677,

    IntraGroupTransferEighthEntityIdentifier = 202010678,

    IntraGroupTransferNinthEntityIdentifier = 202010679,

    /// <summary>
    /// Because of that tenth code, computing the n-th identifier as 202010670 + n works only for 1
    /// to 9. For n = 10 it gives 202010680, which is not a member.
    /// </summary>
    IntraGroupTransferTenthEntityIdentifier = 2020106710,

    /// <summary>
    /// Members that the Venb berekening and assertion providers read by name. The
    /// disallowed-expense switch and the two stretchings are the internal rubrieken 950, 951 and
    /// 952 (AangifteVenbRubriekenInternProvider); the patents income deduction is box 7, which the
    /// berekening fills with 951 + 952. Box 7 is also OtherAdjustmentsReservesPlus_D, so
    /// DeductionPatentsIncome_D is a second name for that code, as are the other members below
    /// that repeat a code: ToString of such a code gives either name.
    /// </summary>
    DeductionLimitationApplicable = 950,

    StretchingDepreciationIntangibleFixedAssets_D = 951,

    StretchingWriteDownShares_D = 952,

    DeductionPatentsIncome_D = 7,

    /// <summary>
    /// The mobilised reserves run 2021001 to 2021005, the ids the assertion hooks provider and
    /// the Biztax extra-data writer use (same codes as in AangifteBniVenTaxonomie).
    /// </summary>
    MobilisedReserves_IStart = 2021001,

    MobilisedReserves_IEnd = 2021002,

    MobilisedReserves_D = 2021003,

    MobilisedReservesRate1500_D = 2021004,

    MobilisedReservesRate1000_D = 2021005,

    /// <summary>
    /// f_corp_1101 and f_corp_1102 are hooked on 495 and 496, the start and end dates of the
    /// taxable period (StartDate_D and EndDate_D).
    /// </summary>
    TaxPeriod_D = 495,

    AssessmentYearEnd_D = 496,

    /// <summary>
    /// f_corp_1107 is hooked on the exempt investment reserve at start (308) and end (323).
    /// </summary>
    SharesStart = 308,

    SharesEnd = 323,

    /// <summary>
    /// f_corp_4711 to 4713 are hooked on 202010671 to 2020106710, the ten codes also named
    /// IntraGroupTransferFirstEntityIdentifier to IntraGroupTransferTenthEntityIdentifier.
    /// </summary>
    CompanyTaxIdTopParentCompanyFilingCode1 = 202010671,

    CompanyTaxIdTopParentCompanyFilingCode2 = 202010672,

    CompanyTaxIdTopParentCompanyFilingCode3 = 202010673,

    CompanyTaxIdTopParentCompanyFilingCode4 = 202010674,

    CompanyTaxIdTopParentCompanyFilingCode5 = 202010675,

    CompanyTaxIdTopParentCompanyFilingCode6 = 202010676,

    CompanyTaxIdTopParentCompanyFilingCode7 = 202010677,

    CompanyTaxIdTopParentCompanyFilingCode8 = 202010678,

    CompanyTaxIdTopParentCompanyFilingCode9 = 202010679,

    CompanyTaxIdTopParentCompanyFilingCode10 = 2020106710,

    /// <summary>
    /// The basket result per origin before the korf split, which the berekening sets and carries
    /// into RemainingFiscalProfitCommonRateCITRN_*_D. Like the other CITRN members, the code starts
    /// with the assessment year and the field number: 2021, field 1430 (remaining result before
    /// origin distribution), then 1 for Belgium and 2 for no tax treaty.
    /// </summary>
    DeductionRemainingFiscalResultBeforeOriginDistributionBelgium_ElementsCITRN = 202114301,

    DeductionRemainingFiscalResultBeforeOriginDistributionNoTaxTreaty_ElementsCITRN = 202114302,
}
