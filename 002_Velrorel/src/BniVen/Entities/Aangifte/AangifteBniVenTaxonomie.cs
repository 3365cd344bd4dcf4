/*
 * Maps each box of the BNI-vennootschappen return to an integer code, so callers such as
 * IAangifteBniVen.Get<T>, GetBool and GetMonetary can name a box by enum member instead of a bare
 * int. The first region holds short Q and R aliases of codes. The other regions hold descriptive
 * names grouped by form section: reserve states come as _IStart/_IEnd pairs with separate codes,
 * and most other boxes end in _D. Besides plain three- and four-digit codes, some carry a 2019,
 * 2020 or 2021 prefix, or an offset of 100000 or 1000000, so value order differs from declaration
 * order.
 */
namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Een lijst met alle identifiers van het aangiftemodel BNIVennootschappen YA2021.
    /// </summary>
    public enum AangifteBniVenTaxonomie
    {
        #region Korte namen van AangifteBniVenBerekeningProvider

        /// <summary>
        /// AangifteBniVenBerekeningProvider names its boxes by code: Q or R, then the code (after R
        /// with at least four digits). Q4 and R0004 are both code 4.
        /// Most of these codes also have a long name below, so unlike the rest of the enum these
        /// members share values; nothing converts an int back to this enum.
        /// </summary>
        Q4 = 4,
        /// <summary>
        /// Aliases share values with long names. A switch over this enum therefore cannot hold both
        /// case Q6 and case CapitalGainsShares_D, because that is a duplicate case label.
        /// Enum.ToString or Enum.GetName on 6 may also return either name, so logged or serialized
        /// names can show the Q form even when the long name was used.
        /// </summary>
        Q6 = 6,
        Q7 = 7,
        Q8 = 8,
        Q14 = 14,
        Q19 = 19,
        /// <summary>
        /// Q170 to Q173 equal PrepaymentFirstQuarter_D to PrepaymentFourthQuarter_D, one code per
        /// quarter. Prepayments_D is 175 and has the alias R0175 instead.
        /// </summary>
        Q170 = 170,
        Q171 = 171,
        Q172 = 172,
        Q173 = 173,
        /// <summary>
        /// Q301 to Q312 equal the _IStart codes of the exempt reserves in section D.1, and Q316 to
        /// Q328 equal their _IEnd codes. For example, Q301 is ExemptWriteDownDebtClaim_IStart and
        /// Q316 is its end state. Q315 and Q326 are the pair of ExemptReservedProfit in D.2.
        /// </summary>
        Q301 = 301,
        Q302 = 302,
        Q303 = 303,
        Q304 = 304,
        Q305 = 305,
        Q306 = 306,
        Q307 = 307,
        Q308 = 308,
        Q309 = 309,
        Q310 = 310,
        Q311 = 311,
        Q312 = 312,
        Q315 = 315,
        Q316 = 316,
        Q317 = 317,
        Q318 = 318,
        Q319 = 319,
        Q320 = 320,
        Q321 = 321,
        Q322 = 322,
        Q323 = 323,
        Q324 = 324,
        Q325 = 325,
        Q326 = 326,
        Q327 = 327,
        Q328 = 328,
        /// <summary>
        /// Q396 to Q427 cover the reserve pairs of section C and two pairs of the liquidation
        /// region. Each pair uses consecutive codes, with an even start and an odd end: Q398/Q399
        /// are TaxableReservesCapital_IStart/_IEnd and Q414/Q415 are OtherReserves.
        /// </summary>
        Q396 = 396,
        Q397 = 397,
        Q398 = 398,
        Q399 = 399,
        Q400 = 400,
        Q401 = 401,
        Q402 = 402,
        Q403 = 403,
        Q406 = 406,
        Q407 = 407,
        Q408 = 408,
        Q409 = 409,
        Q410 = 410,
        Q411 = 411,
        Q412 = 412,
        Q413 = 413,
        Q414 = 414,
        Q415 = 415,
        Q416 = 416,
        Q417 = 417,
        Q418 = 418,
        Q419 = 419,
        Q420 = 420,
        Q421 = 421,
        Q424 = 424,
        Q425 = 425,
        Q426 = 426,
        Q427 = 427,
        /// <summary>
        /// Q480 to Q487 alternate a net income code (even) with its withholding tax code (odd) for
        /// the four PE exempt income lines of section H.3.1. For example, 482 is net foreign income
        /// and 483 its withholding tax. 488 and 489 are the other and gross income.
        /// </summary>
        Q480 = 480,
        Q481 = 481,
        Q482 = 482,
        Q483 = 483,
        Q484 = 484,
        Q485 = 485,
        Q486 = 486,
        Q487 = 487,
        Q488 = 488,
        Q489 = 489,
        Q493 = 493,
        Q494 = 494,
        /// <summary>
        /// Q1006, Q1057 to Q1059, Q1062, Q1063 and Q1067 are adjustment codes of section C.3. Q1067
        /// equals IntraGroupTransfer_D, whose code 1067 also appears inside the intra-group entity
        /// identifiers at the end.
        /// </summary>
        Q1006 = 1006,
        Q1057 = 1057,
        Q1058 = 1058,
        Q1059 = 1059,
        Q1062 = 1062,
        Q1063 = 1063,
        Q1067 = 1067,
        Q1080 = 1080,
        /// <summary>
        /// Q1125 to Q1128 are the _IStart codes of four exempt reserves whose _IEnd codes add
        /// 1000000. So 1125 becomes Q1001125
        /// (TaxShelterAuthorisedPerformingArtsExemptReserve_IEnd), and 1128 becomes Q1001128 for
        /// the COVID-19 solvency reserve.
        /// </summary>
        Q1125 = 1125,
        Q1126 = 1126,
        Q1127 = 1127,
        Q1128 = 1128,
        Q1206 = 1206,
        Q1233 = 1233,
        Q1235 = 1235,
        Q1240 = 1240,
        Q1421 = 1421,
        Q1422 = 1422,
        Q1423 = 1423,
        Q1425 = 1425,
        Q1426 = 1426,
        Q1436 = 1436,
        Q1469 = 1469,
        Q1475 = 1475,
        Q1701 = 1701,
        Q1702 = 1702,
        Q1703 = 1703,
        Q1704 = 1704,
        Q1721 = 1721,
        Q1722 = 1722,
        Q1730 = 1730,
        Q1831 = 1831,
        Q1832 = 1832,
        Q1833 = 1833,
        Q1841 = 1841,
        Q1842 = 1842,
        Q1843 = 1843,
        Q1844 = 1844,
        Q1845 = 1845,
        Q1846 = 1846,
        Q2401 = 2401,
        Q2402 = 2402,
        Q2403 = 2403,
        Q2724 = 2724,
        Q2725 = 2725,
        Q2847 = 2847,
        Q2848 = 2848,
        Q2849 = 2849,
        /// <summary>
        /// Q100305 and Q100320 add 100000 to 305 and 320. This gives
        /// CapitalGainsTangibleIntangibleFixedAssetsExemptReserve its own start/end pair, while
        /// plain 305/320 stay with CapitalGainsSpecificSecuritiesExemptReserve.
        /// </summary>
        Q100305 = 100305,
        Q100320 = 100320,
        Q1001125 = 1001125,
        Q1001126 = 1001126,
        Q1001127 = 1001127,
        Q1001128 = 1001128,
        /// <summary>
        /// R0012 equals TaxableReserves_IEnd and R0010 equals
        /// TaxableReservesAfterAdjustments_IStart. Value 4 has three names: Q4, R0004 and
        /// TaxableReserves_IStart.
        /// </summary>
        R0004 = 4,
        R0007 = 7,
        R0010 = 10,
        R0012 = 12,
        R0020 = 20,
        R0170 = 170,
        R0175 = 175,
        /// <summary>
        /// R0495 equals StartDate_D in the liquidation region, and R0175 equals Prepayments_D in
        /// section H.3.3.
        /// </summary>
        R0495 = 495,
        R0950 = 950,
        R0951 = 951,
        R0952 = 952,
        R1206 = 1206,
        R1233 = 1233,
        R1235 = 1235,
        R1239 = 1239,
        /// <summary>
        /// R1410 to R1430 are the fiscal result codes of section G: R1410 is FiscalResult_D and
        /// R1430 is RemainingFiscalResultBeforeOriginDistribution_D.
        /// </summary>
        R1410 = 1410,
        R1411 = 1411,
        R1412 = 1412,
        R1420 = 1420,
        R1421 = 1421,
        R1422 = 1422,
        R1423 = 1423,
        R1426 = 1426,
        R1430 = 1430,
        R1436 = 1436,
        R1468 = 1468,
        R1473 = 1473,
        R1474 = 1474,
        R1476 = 1476,
        R1477 = 1477,
        /// <summary>
        /// R1601 to R1610 are the miscellaneous exemption codes of section H.2.1, and R1610 is
        /// DeductibleMiscellaneousExemptions_D.
        /// </summary>
        R1601 = 1601,
        R1602 = 1602,
        R1603 = 1603,
        R1604 = 1604,
        R1605 = 1605,
        R1606 = 1606,
        R1607 = 1607,
        R1610 = 1610,
        R1625 = 1625,
        R1626 = 1626,
        R1627 = 1627,
        R1722 = 1722,
        R1830 = 1830,
        R1840 = 1840,
        R2213 = 2213,
        R2496 = 2496,
        /// <summary>
        /// Eight-digit R codes are 2019 written before a four-digit code. R20191206 is
        /// NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D, the counterpart of
        /// NonDeductibleCarExpensesPartBenefitsAllKind_D = 1206. R20191421, R20191422, R20191233
        /// and R20191235 pair with 1421, 1422, 1233 and 1235 in the same way.
        /// </summary>
        R20191206 = 20191206,
        R20191233 = 20191233,
        R20191235 = 20191235,
        R20191421 = 20191421,
        R20191422 = 20191422,
        R20191432 = 20191432,
        R20191433 = 20191433,
        R20191434 = 20191434,
        R20191435 = 20191435,
        R20191436 = 20191436,
        R20191437 = 20191437,
        R20191439 = 20191439,
        R20191440 = 20191440,
        R20191441 = 20191441,
        R20191442 = 20191442,
        R20191443 = 20191443,
        R20191444 = 20191444,
        R20191450 = 20191450,
        R20191460 = 20191460,
        R20191461 = 20191461,
        R20191466 = 20191466,
        R20191472 = 20191472,
        R20191481 = 20191481,
        /// <summary>
        /// R20201426 and R20201445 use 2020 instead of 2019. 20201426 pairs with
        /// IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D = 1426, and
        /// FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts = 20201262 pairs the same way with
        /// 1262.
        /// </summary>
        R20201426 = 20201426,
        R20201445 = 20201445,
        /// <summary>
        /// Nine-digit codes are an eight-digit 2019 code with a trailing 6, so 20191432 becomes
        /// 201914326. No descriptive member carries these values. The largest, 201914436, is well
        /// below int.MaxValue (2147483647), the limit of the enum's default int type.
        /// </summary>
        R201914326 = 201914326,
        R201914336 = 201914336,
        R201914346 = 201914346,
        R201914356 = 201914356,
        R201914366 = 201914366,
        R201914376 = 201914376,
        R201914396 = 201914396,
        R201914416 = 201914416,
        R201914426 = 201914426,
        R201914436 = 201914436,
        #endregion

        #region Toestand vereffeningsvennootschappen

        //Toestand van het vermogen
        StartDate_D = 495,

        /// <summary>
        /// This region mixes codes of other blocks. 414/415 and 426/427 are reserve pairs inside
        /// the 396–427 block of section C. 97008 and 97019 to 97022 are five-digit codes without Q
        /// or R aliases.
        /// </summary>
        OtherReserves_IStart = 414,
        OtherReserves_IEnd = 415,

        OtherTaxableReserves_IStart = 426,
        OtherTaxableReserves_IEnd = 427,

        //Hangende belastingen
        PrepaymentFirstQuarter_D = 170,
        PrepaymentSecondQuarter_D = 171,
        PrepaymentThirdQuarter_D = 172,
        PrepaymentFourthQuarter_D = 173,

        //Niet in aftrek gebrachte innovatie-aftrek 
        DeductionInnovationIncomeTaxPeriodTotal = 97021,

        //Overgedragen innovatie- inkomstenaftrek ontvangen tijdens het belastbare tijdperk (niet toegekend)
        DeductionTransferedInnovationIncomeTotal = 97020,

        //Niet in aftrek gebrachte innovatie-aftrek van de niet toegekende overgedragen innovatie-inkomstenaftrek
        TransferDeductionInnovationIncomeNotGrantedTaxPeriod = 97022,

        //Niet-aftrekbare meerdere kosten van buitenlandse vreemde financiering
        FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts = 20201262,

        //Terugbetaling belastingkrediet voor onderzoek en ontwikkeling
        FISCBIJLAGE275W_TaxCreditResearchDevelopment = 97008,

        //Vrijstelling wegens aanwerving bijkomend personeel
        FISCBIJLAGE276T_ExemptionAdditionalPersonnel = 97019,

        #endregion

        #region C. Onbelaste reserves
        #region 1. Onbelaste reserves op de balans
        TaxableReservesCapital_IStart = 398,
        TaxableReservesCapital_IEnd = 399,

        BalanceProvisionProfitOnAccount_IStart = 400,
        BalanceProvisionProfitOnAccount_IEnd = 401,

        TaxablePortionRevaluationSurpluses_IStart = 402,
        TaxablePortionRevaluationSurpluses_IEnd = 403,

        UnavailableReserves_IStart = 406,
        UnavailableReserves_IEnd = 407,

        AvailableReserves_IStart = 408,
        AvailableReserves_IEnd = 409,

        /// <summary>
        /// MobilisedReserves takes 2021001/2021002 instead of a code in the 396–427 range of its
        /// neighbours. The series continues with MobilisedReserves_D = 2021003 in section G and
        /// with 2021004 and 2021005 in H.1.2. None of these has a Q or R alias.
        /// </summary>
        MobilisedReserves_IStart = 2021001,
        MobilisedReserves_IEnd = 2021002,

        AccumulatedProfitsLosses_IStart = 410,
        AccumulatedProfitsLosses_IEnd = 411,

        TaxableProvisions_IStart = 412,
        TaxableProvisions_IEnd = 413,
        #endregion

        #region 2. Onbelaste reserves op ander stuk dan balans

        TaxableWriteDownsUndisclosedReserve_IStart = 416,
        TaxableWriteDownsUndisclosedReserve_IEnd = 417,

        ExaggeratedDepreciationsUndisclosedReserve_IStart = 418,
        ExaggeratedDepreciationsUndisclosedReserve_IEnd = 419,

        OtherUnderestimationsAssetsUndisclosedReserve_IStart = 420,
        OtherUnderestimationsAssetsUndisclosedReserve_IEnd = 421,

        OtherOverestimationsLiabilitiesUndisclosedReserve_IStart = 424,
        OtherOverestimationsLiabilitiesUndisclosedReserve_IEnd = 425,

        PrepaidExpenses_IStart = 396,
        PrepaidExpenses_IEnd = 397,

        /// <summary>
        /// Unlike the other pairs, start 4 and end 12 are not consecutive. The 10 in between is
        /// TaxableReservesAfterAdjustments_IStart in C.3, and 20 is TaxableReservedProfit_D in C.4.
        /// </summary>
        TaxableReserves_IStart = 4,
        TaxableReserves_IEnd   = 12,
        #endregion

        #region 3. Aanpassingen
        CapitalGainsShares_D = 6,
        CapitalGainsSharesReversalPreviousExemptionsAdjustmentReservesPlus_D = 1006,

        DefinitiveExemptionTaxShelterAuthorisedAudiovisualWorksAdjustmentReservesPlus_D = 8,
        DefinitiveExemptionTaxShelterAuthorisedPerformingArtsAdjustmentReservesPlus_D = 1059,

        ExemptionRegionalGrantsCapitalSubsidiesInterestSubsidiesAdjustmentReservesPlus_D = 14,
        FinalExemptionProfitHomologationReorganizationPlanAmicableSettlement_D = 19,

        DefinitiveExemptionInnovationIncomeAdjustmentReservesPlus_D = 1058,

        FeesCollectedExecutionAgreementIntraGroupTransfer_D = 1062,
        FeesCollectedExecutionAgreementInterestDeduction_D = 1063,

        DiamondSystemApplicationCorrectionMinus_D = 1057,

        IntraGroupTransfer_D = 1067,

        OtherAdjustmentsReservesPlus_D = 7,

        TaxableReservesAfterAdjustments_IStart = 10,
        #endregion

        #region 4. Belastbare gereserveerde winst
        TaxableReservedProfit_D = 20,
        #endregion
        #endregion

        #region D. Vrijgestelde reserves
        #region 1. Vrijgestelde reserves
        /// <summary>
        /// End codes follow no single rule. Most add 15 (301 -&gt; 316, 310 -&gt; 325), river
        /// vessels and the reorganisation reserve add 16 (311 -&gt; 327, 312 -&gt; 328), four
        /// reserves add 1000000, and the fixed-assets pair uses 100305/100320. Read the _IEnd
        /// member rather than computing it from the start code.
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

        OtherExemptReserves_IStart = 310,
        OtherExemptReserves_IEnd = 325,
        #endregion

        #region 2. Belastingvrije gereserveerde winst
        ExemptReservedProfit_IStart = 315,
        ExemptReservedProfit_IEnd = 326,
        #endregion

        #endregion

        #region E. Desaveu van verworpen uitgaven
        /// <summary>
        /// Section E codes lie mostly in 1201–1266 and are not declared in code order.
        /// ProfitTransferBelgiumAbroad_D uses 2213 (alias R2213). Of the rest, only 1206, 1233,
        /// 1235, 1239 and 1240 have Q or R aliases.
        /// </summary>
        NonDeductibleTaxes_D = 1201,
        NonDeductibleRegionalTaxesDutiesRetributions_D = 1202,
        NonDeductibleFinesConfiscationsPenaltiesAllKind_D = 1203,
        NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums_D = 1204,

        NonDeductibleCarExpensesLossValuesCars_D = 1205,
        NonDeductibleMobilityAllowances_D = 1234,

        NonDeductibleCarExpensesPartBenefitsAllKind_D = 1206,
        CostsMobilityAllowancePartBenefitsAllKind_D = 1235,

        NonDeductibleReceptionBusinessGiftsExpenses_D = 1207,
        NonDeductibleRestaurantExpenses_D = 1208,

        NonDeductibleNonSpecificProfessionalClothsExpenses_D = 1209,

        ExaggeratedInterests_D = 1210,
        NonDeductibleParticularPortionInterestsLoans_D = 1211,
        NonDeductibleExceedingBorrowingCosts_D = 1262,

        AbnormalBenevolentAdvantages_D = 1212,

        ProfitTransferBelgiumAbroad_D = 2213,

        NonDeductibleSocialAdvantages_D = 1214,
        NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers_D = 1215,

        Liberalities_D = 1216,

        WriteDownsLossValuesShares_D = 1217,

        ReversalPreviousExemptions_D = 1218,

        EmployeeParticipationProfitPremiums_D = 1233,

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

        DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D = 1226,
        DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses_D = 1227,
        DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary_D = 1228,
        DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection_D = 1229,

        NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D = 1266,

        //(E.3. VERWORPEN UITGAVEN/INKOMSTEN BELASTBAAR TEGEN 33% wordt niet ingevuld in YA2020.
        //   Pagina 14 van de FAQ bevestigt)

        OtherDisallowedExpenses_D = 1239,

        DisallowedExpenses_D = 1240,
        #endregion

        #region F. Belastingvrije sommen
        ImmovablePropertyIncome_D = 2401,

        IncomePartnerCompaniesJointVenturesAssociationsNoLegalPersonality_D = 2402,

        TaxableIncomeAtTheExpenseOfBelgianResidentOrBelgianEstablishment_D = 2403,
        #endregion

        #region G. Fiscaal resultaat
        FiscalResult_D = 1410,

        //Niet van toepassing
        ShippingResultTonnageBased_D = 1411,
        ShippingResultNotTonnageBased_D = 1412,

        DeductionLimitElementsFiscalResult_D = 1420,

        BenevolentAbnormalFinancialAdvantagesBenefitsAllKind_D = 1421,
        ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserve_D = 1422,
        ViolationInvestmentCommitmentIntangibilityConditionInvestmentReservePeriodEndDateFrom2017_01_01_D = 1425,
        CapitalSubsidiesInterestSubsidiesAgriculturalSupport_D = 1423,

        IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D = 1426,

        MobilisedReserves_D = 2021003,

        RemainingFiscalResultBeforeOriginDistribution_D = 1430,

        //Exit tax
        ExitTaxRemainingFiscalResult_D = 1429,
        #endregion

        #region H. Belasting
        #region 1. Gewoon tarief
        #region 1.1. Bepalingsgrondslag
        /// <summary>
        /// Every code in this subregion has an R alias. All are eight-digit 2019 or 2020 codes
        /// except NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1627, which numbers with the
        /// tonnage codes 1621–1626 of section H.2.2.
        /// </summary>
        MiscellaneousExemptionsCITRN_D = 20191432,

        PEExemptIncomeMovableAssetsCITRN_D = 20191433,

        DeductionPatentsIncomeCITRN_D = 20191434,

        DeductionInnovationIncomeCITRN_D = 20191439,

        AllowanceInvestmentDeductionCITRN_D = 20191437,

        DeductionIntraGroupTransferCITRN_D = 20201445,

        //Mandje
        BasketCalculationBasisCITRN_D = 20191440,

        AllowanceCorporateEquityCITRN_D = 20191435,

        DeductionCarriedOverParticipationExemptionCITRN_D = 20191441,

        DeductionAccumulatedInnovationIncomeCITRN_D = 20191442,

        CompensatedTaxLossesCITRN_D = 20191436,

        DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D = 20191443,
        DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D = 20191444,

        RemainingFiscalProfitCommonRateCITRN_D = 20191450,

        BasicTaxableAmountCommonRateCITRN_D = 20191460,

        ShippingProfitTonnageBasedCITRN_D = 20191461,
        NetCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1627,

        BenevolentAbnormalFinancialAdvantagesBenefitsAllKindCITRN_D = 20191421,
        ViolationInvestmentCommitmentIntangibilityConditionInvestmentReserveCITRN_D = 20191422,

        NonDeductibleCarExpensesPartBenefitsAllKindCITRN_D = 20191206,
        CostsMobilityAllowancePartBenefitsAllKindCITRN_D = 20191235,
        EmployeeParticipationProfitPremiumsCITRN_D = 20191233,

        IntraGroupTransferTakenIntoProfitExceedingNegativeResultCITRN_D = 20201426,
        #endregion

        #region 1.2. TOEPASSELIJK BELASTINGTARIEF
        //Tarief 25%
        BasicTaxableCapitalGainsSharesRate2500CITRN_D = 20191466,

        //Belast tegen een tarief van 33,99%
        PreviouslyExemptTaxShelterRate3399CITRN_D = 1473,
        /// <summary>
        /// Each Rate3399 member has a Rate2958 counterpart with its own code: 1473/1477, 1468/1474
        /// and 1469/1475. Q1469 and Q1475 alias the investment-reserve pair, and R1468, R1473,
        /// R1474 and R1477 alias the others.
        /// </summary>
        PreviouslyExemptTaxShelterRate2958CITRN_D = 1477,
        RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D = 1468,
        InvestmentReserveRate3399CITRN_D = 1469,
        RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D = 1474,
        InvestmentReserveRate2958CITRN_D = 1475,
        TaxableAmountExitTaxRate1250CITRN_D = 20191472,
        /// <summary>
        /// The Rate1250 exit tax member uses the eight-digit 20191472 (R20191472), while this
        /// Rate1500 one uses the four-digit 1476 (R1476).
        /// </summary>
        TaxableAmountExitTaxRate1500CITRN_D = 1476,
        MobilisedReservesRate1500_D = 2021004,
        MobilisedReservesRate1000_D = 2021005,
        CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D = 20191481,

        #region Bijlage 275.K
        FirstFourTaxPeriodsSmallForeignCompanyCorporationCodeCITRN_D = 2496,
        CorrectionExclusionReducedRateForeignCompanyCITRO_D = 6612,
        #endregion

        //Afzonderlijke aanslag
        SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000_D = 1506,
        SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000_D = 1507,
        SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D = 1521,
        SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D = 1522,
        #endregion

        #region 1.3. AANVUL BEDRAG BELASTINGKREDIET ONDERZOEK&ONTWIKKELING
        RetributionTaxCreditResearchDevelopment_D = 1532,
        #endregion
        #endregion

        #region 2. Vereenvoudigd belastingstarief voor vereffeningsvennootschappen
        #region 2.1. MISCELLANEOUS DEDUCTIONS
        /// <summary>
        /// These members are declared out of numeric order (1607, 1606, then 1605), so listing by
        /// value gives a different order than this source.
        /// </summary>
        ExemptGifts_D = 1601,
        ExemptionAdditionalPersonnelMiscellaneousExemptions_D = 1602,
        ExemptionAdditionalPersonnelSMEs_D = 1603,
        ExemptionTrainingPeriodBonus_D = 1604,
        ExemptionSocialLiabilitiesUnifiedStatus_D = 1607,
        ExemptionRegionalCompensationFeesPublicWorks_D = 1606,
        OtherMiscellaneousExemptions_D = 1605,
        DeductibleMiscellaneousExemptions_D = 1610,
        #endregion

        #region 2.2. Tonnagebelasting – Schepen die overgestapt zijn naar de tonnagebelasting
        CapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1621,

        NetTonnageFleetSeaVesselsJoiningTonnageTaxScheme_D = 1622,
        NetTonnageFleetSeaVesselsCurrentTaxPeriod_D = 1623,
        TaxableCapitalGainsSeaVesselsJoiningTonnageTaxScheme_D = 1625,
        ClearableInvestmentDeductionSeaVesselsJoiningTonnageTaxScheme_D = 1626,
        #endregion
        #endregion

        #region 3. Verminderingen
        #region 3.1. Verminderingen eigen aan het belastbare tijdperk
        NetBelgianIncomeSharesPEExemptIncomeMovableAssets_D = 480,
        WithholdingTaxBelgianIncomeSharesPEExemptIncomeMovableAssets_D = 481,
        NetForeignIncomeSharesPEExemptIncomeMovableAssets_D = 482,
        WithholdingTaxForeignIncomeSharesPEExemptIncomeMovableAssets_D = 483,
        NetOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_D = 484,
        WithholdingTaxOtherBelgianIncomeSharesPEExemptIncomeMovableAssets_D = 485,
        NetOtherForeignIncomeSharesPEExemptIncomeMovableAssets_D = 486,
        WithholdingTaxOtherForeignIncomeSharesPEExemptIncomeMovableAssets_D = 487,
        OtherExemptIncomeMovableAssets_D = 488,
        GrossPEExemptIncomeMovableAssets_D = 489,
        IncomeMergerAcquisitionRetainedSharesSimilarRegulationOtherEUMemberState_D = 494,
        DeductiblePEExemptIncomeMovableAssets_D = 493,

        #endregion

        #region 3.2 Verminderingen gedragen van vroegere belastbare tijdperken

        AccumulatedPEExemptIncomeMovableAssets_D = 1701,

        CarryOverNextTaxPeriodInsufficientProfitsPEExemptIncomeMovableAssetsCurrentTaxPeriod_D = 1702,
        DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D = 1703,

        CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D = 1704,

        CompensableTaxLosses_D = 1721,

        NotDeductedPreviousCarryBackAgriculturalLossesForeignCompany_D = 2725,

        /// <summary>
        /// CompensatedTaxLossesForeignCompany_D = 1436 (Q1436, R1436) and
        /// CompensatedTaxLossesCITRN_D = 20191436 share the trailing 1436, following the same 2019
        /// pairing as subregion H.1.1.
        /// </summary>
        CompensatedTaxLossesForeignCompany_D = 1436,
        LossCurrentTaxPeriod_D = 1722,

        CarryBackRequestAgriculturalLossesAdverseWeatherConditionsForeignCompany_D = 2724,

        CarryOverTaxLosses_D = 1730,

        ExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012_D = 1711,
        CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012_D = 1712,

        //Bijlage 275.K
        FirstBracketReducedRate2000ForeignCompany_D = 2754,
        FirstThreeAccountingYearsSmallForeignCompanyCorporationCode_D = 497,
        #endregion

        #region 3.3. Andere

        COVID19AidTemporaryAdjustmentPrepaymentsCalculationForeignCompany_D = 2802,
        Prepayments_D = 175,
        NonRepayableAdvanceLevies_D = 1830,
        NonRepayableFictiousWitholdingTax_D = 1831,
        NonRepayableLumpSumForeignTaxes_D = 1832,
        TaxCreditResearchDevelopment_D = 1833,
        #endregion
        #endregion

        #region 4. Terugbetalingen
        RepayableAdvanceLevies_D = 1840,
        RepayableRealFictitiousWithholdingTaxOtherSharesPEExemptIncomeMovableAssetsBelgium_D = 1841,
        RepayableWithholdingTaxPEExemptionLiquidationBonusesBonusesAcquisitionOwnSharesBelgiumForeign_D = 1842,
        RepayableWithholdingTaxOtherPEForeign_D = 1843,
        RepayableWithholdingTaxOtherLiquidationBonusesBonusesAcquisitionOwnShares_D = 1844,
        RepayableWithholdingTaxOtherDividends_D = 1845,
        OtherRepayableWithholdingTaxes_D = 1846,

        WithholdingTaxEarnedIncomeCapitalGainsImmovableProperty_D = 2847,
        WithholdingTaxEarnedIncomeIncomePartner_D = 2848,
        WithholdingTaxAtTheExpenseOfBelgianResidentOrBelgianEstablishment_D = 2849,

        TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D = 1850,
        #endregion

        #region 5. Gewestelijke opcentiemen
        UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult_D = 1864,
        #endregion

        #region 6. Terugvordering van de ontvangen steun inzake terugwaartse verrekening van landbouwverliezen
        RecoveryAidGrantedCarryBackAgriculturalLosses_D = 1877,
        #endregion

        #region 7. Specifieke opgaven i.v.m. coronapandemie en overgenomen nexus-ratio uit voorafgaande beslissing
        ModifiedClosingDateTaxPeriodFrom2017_07_26ForeignCompany_D = 2878,

        FirstDeductionPatentsIncomeEarliest2015_02_06ForeignCompany_D = 2868,
        NumberPatentsFirstDeductionPatentsIncomeEarliest2015_02_06ForeignCompany_D = 2869,

        DeviationNexusRatioAdvanceRulingRebuttablePresumptionForeignCompany_D = 2880,
        AssociatedForeignCompanyCorporationCodeCurrentTaxPeriod_D = 2871,

        AnnualWorkForceAverageCorporationCodeCurrentTaxPeriod_D = 1872,
        AnnualTurnoverExcludingVATCorporationCodeCurrentTaxPeriod_D = 1873,
        BalanceSheetTotalCorporationCodeCurrentTaxPeriod_D = 1874,
        ComplianceSmallForeignCompanyCorporationCodePreviousTaxPeriod_D = 2875,
        ComplianceSmallForeignCompanyCorporationCodeLastButOneTaxPeriod_D = 2876,
        #endregion
        #endregion

        #region Overname intra-groep Identifiers
        /// <summary>
        /// These identifiers are 20201067 written before the ordinal, not arithmetic steps. The
        /// ninth is 202010679 and the tenth is 2020106710: ten digits, and a jump of 1818096031.
        /// 2020106710 still fits below int.MaxValue (2147483647). The base 20201067 is 2020
        /// followed by IntraGroupTransfer_D's code 1067.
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
        IntraGroupTransferTenthEntityIdentifier = 2020106710
        #endregion
    }
}
