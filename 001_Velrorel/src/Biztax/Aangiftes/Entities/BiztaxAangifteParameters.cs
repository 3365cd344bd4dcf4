using System;
using System.Linq;
using Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Public const members are copied into each calling assembly at compile time, so after
    /// changing one, rebuild every assembly that uses it. The static fields further down are read
    /// at run time instead. AssessmentYearEndFirst and AssessmentYearEndLast are built from the IJR
    /// and AJR settings once, when the type initializes. Later setting changes do not move them. A
    /// year outside 1 to 9999 makes the DateTime constructor throw, and after that every static
    /// field of this class fails with TypeInitializationException.
    /// </summary>
    public static class BiztaxAangifteParameters
    {
        /// <summary>
        /// No other value in this class refers to this year. The rates, limits and dates here stay
        /// as written when it changes.
        /// </summary>
        public const int CurrentAssessmentYear = 2019;

        #region Declaration model 202

        #region Reduced tax rate

        /// <summary>
        /// Maximum taxable amount limit in [EUR] for which the reduced tax rate applies in the process of liquidating 
        /// a company
        /// </summary>
        public const double MaximumLimitReducedRateBasicTaxableAmount = 322500;

        #endregion

        #region Definitively exempted investment reserves

        /// <summary>
        /// Limit value in [EUR] a definitively tax exempt investment reserve may hold at year end
        /// </summary>
        public const double LimitExemptInvestmentReserve = 18750;

        #endregion

        #region Exempted gifts

        /// <summary>
        /// Maximum amount for which a gift can be exempted from tax
        /// </summary>
        public const double MaximumBedragVrijgesteldeGiften = 500000;

        /// <summary>
        /// Minimum amount of liberalities taken into account with respect to gifts
        /// </summary>
        public const double MinimumBedragLiberaliteitenBijGiften = 40;

        #endregion

        #region Notional interest allowance (or risk capital allowance)

        /// <summary>
        /// SMEs incremental rate of the notional interest allowance for current taxation period computed at last publicated rate
        /// </summary>
        public const double IncreasedRateSMEsAllowanceCorporateEquityCurrentTaxPeriod = 0.01226;

        /// <summary>
        /// Basic rate of the notional interest allowance for current taxation period computed at last publicated rate
        /// </summary>
        public const double RateAllowanceCorporateEquityCurrentTaxPeriod = 0.00726;

        /// <summary>
        /// Maximum percentage for RCA reinvestment exemption 
        /// </summary>
        public const double MaximumAftrekPercentageBedragRisicokapitaal = 0.999;

        /// <summary>
        /// Maximum percentage for risk capital deduction for SME's
        /// </summary>
        public const double MaximumAftrekPercentageBedragRisicokapitaalKMO = 0.999;

        #endregion

        #region Patent income deduction

        /// <summary>
        /// Rate to apply on the gross patent income to determine the calculation basis of the 
        /// deduction for patent income
        /// </summary>
        public const double RateCalculationBasisDeductionPatentsIncome = 0.8;

        #endregion

        #region Tax exempted taxable reserves

        /// <summary>
        /// Upper limit of increased exempted taxable reserves in case of combination with investment reserve
        /// </summary>
        public const double IncreaseTaxableReservesInvestmentReserveIncluded = 37500;

        #endregion

        #region Investment deduction Fiscal Law

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Patent acquisition and operating fixed assets
        /// </summary>
        public const double InvestmentDeduction_Patents = 0.135;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Research and development facilities
        /// </summary>
        public const double InvestmentDeduction_ResearchDevelopment = 0.135;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Energy saving specifically targeted facilities
        /// </summary>
        public const double InvestmentDeduction_EnergySavings = 0.135;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Smoke extraction and air treatment systems for Horeca facilities
        /// </summary>
        public const double InvestmentDeduction_SmokeExtractionAirTreatmentSystemsHorecaOutlets = 0.135;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - 	Facilities promoting the reutilisation of refillable beverage packages and re-usable industrial 
        ///                                                 products where the annual amounts of depreciation, value reductions and provisions amount to less than 65.50 Euro (indexed amount 
        ///                                                 for assessment year 2015: 65.98 Euro)
        /// </summary>
        public const double InvestmentDeduction_PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProducts = 0.03;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Professional security devices
        /// </summary>
        public const double InvestmentDeduction_SecurityDevices = 0.205;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - 	Seagoing sea-going vessels without Belgian nationality 
        ///                                                 (on shore port building capital goods, middle shaft thrusters, ships and remote controlled submersibles)
        /// </summary>
        public const double InvestmentDeduction_SeaVesselsNonBelgianOrigin = 0.30;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Research and development
        /// </summary>
        public const double InvestmentDeduction_ResearchDevelopment_Spread = 0.205;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition of new fixed assets aimed at actual economic activity
        /// </summary>
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivity = 0.08;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition of new fixed assets aimed at actual economic activity
        /// </summary>
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquired2018_2019 = 0.20;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition of new fixed assets aimed at actual economic activity
        /// </summary>
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquiredCOVID9Member = 0.25;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition digital fixed assets with direct link to payment systems/ billing systems/ security systems
        /// </summary>
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember = 0.135;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition digital fixed assets with direct link to payment systems/ billing systems/ security systems
        /// </summary>
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018_2019 = 0.20;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Acquisition digital fixed assets with direct link to payment systems/ billing systems/ security systems
        /// </summary>
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member = 0.25;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Carry forward investment deduction specified in Table A
        /// </summary>
        public const double UpperLimitOtherPreviousCarryOverInvestmentDeduction = 4047610;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Carry forward investment deduction specified in Table A
        /// </summary>
        public const double RateOtherPreviousCarryOverInvestmentDeduction = 0.25;

        /// <summary>
        /// Parameter Investment deduction (new systeem) - Carry forward investment deduction specified in Table A
        /// </summary>
        public const double LowerLimitOtherPreviousCarryOverInvestmentDeduction = 1011900;

        #endregion

        #region Corporate Income Tax Rates

        /// <summary>
        /// Corporate tax rate for assessment years before 2018 
        /// </summary>
        public const double OrdinaryRateCITRN = 0.29;

        /// <summary>
        /// Additional contribution to cover for extra expenses related to the corona crisis
        /// </summary>
        public const double AdditionalCrisisContributionCITRN = 0.02;

        public const double MaximumRateCorporateTaxOldSystem = 0.3399;

        /// <summary>
        /// Numerically equal to OrdinaryRateCITRN × (1 + AdditionalCrisisContributionCITRN): 0.29 ×
        /// 1.02 = 0.2958. It is a separate literal, so editing either of those two constants leaves
        /// this value unchanged.
        /// </summary>
        public const double MaximumRateCorporateTaxNewSystem = 0.2958;

        #endregion

        #endregion

        #region Annex 204

        #region Tax credit systeem 2013

        /// <summary>
        ///  Tax credit parameter value for patents
        /// </summary>
        public const double TaxCredit_Patents = 0.135;

        /// <summary>
        ///  Tax credit parameter value for research and development
        /// </summary>
        public const double TaxCredit_ResearchDevelopment = 0.135;

        /// <summary>
        /// Parameter tax credit spread research and development expenses
        /// </summary>
        public const double TaxCredit_ResearchDevelopment_Spread = 0.205;

        /// <summary>
        /// Parameter tax credit spread fixed associative expenses (research and development expenses) for only AY 2013
        /// </summary>
        public const double TaxCredit_Spread_ResearchDevelopment = 0.205;

        #endregion

        public const double ExemptionAllPersonnel = 6070;

        /// <summary>
        /// Maximum daily basic pay
        /// </summary>
        public const double MaximumDayPayLowWage = 90.32;

        /// <summary>
        /// Maximum hour basic pay: amount-hour pay = 11.88 €
        /// </summary>
        public const double MaximumHourPayLowWage = 11.88;

        #endregion

        #region Annex 202_3

        /// <summary>
        /// Maximum amount for a supplementary payroll exemption linked to the employment of employees who have a 
        /// benefit as referred to in section 38bis, sub-para 1, 2° of the CODE OF THE INCOME TAX
        /// </summary>
        public const double ExemptionAdditionalPersonnelSpecificFunction = 16320;

        #endregion

        #region Annex 203

        /// <summary>
        /// Rate to apply on the shipping result determined from the tonnage-based taxation system
        /// </summary>
        public const double RateShippingResultNotTonnageBased = 0.050;

        #endregion

        #region Annex 204_2

        /// <summary>
        /// Rate of tax credit to use to declare the carry forward investment deduction in case of combination with tax credit systeem of assessment year 2013
        /// </summary>
        public const double RateOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditReverse = 1 - BiztaxAangifteParameters.RateOtherPreviousCarryOverInvestmentDeduction;

        /// <summary>
        /// Lower limit for rule not deducted carry forward from this amount or investde this amount in fixed assets
        /// </summary>
        public const double LowerLimitOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCredit = 505950;

        /// <summary>
        /// Upper limit for rule deducted from this amount carry forward or fixed assets
        /// </summary>
        public const double UpperLimitOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCredit = 2023800;

        #endregion

        #region Start and end of current assessment year

        /// <summary>
        /// Last day of IYA
        /// </summary>
        public static DateTime AssessmentYearEndFirst = new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.IJR, 12, 31);

        /// <summary>
        /// Last day of AYA
        /// </summary>
        public static DateTime AssessmentYearEndLast = new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR, 12, 30);

        #endregion

        #region Quantitative criteria of Va1 - Va4

        /// <summary>
        /// These are static fields, not constants. Any code can assign them at run time, and
        /// readers see the new value without a rebuild. The four percentages fall by 0.015 per
        /// step: 0.09, 0.075, 0.06, 0.045.
        /// </summary>
        public static double Va1Pct = 0.09;
        public static double Va2Pct = 0.075;
        public static double Va3Pct = 0.06;
        public static double Va4Pct = 0.045;

        #endregion

        /// <summary>
        /// [XML: Token_20009 & Token_20017] 
        /// Boundary values to register the data 01/01/1990 in the list of dates of the sale/deposit of specific security rights
        /// </summary>
        public static DateTime FirstDateRealisationSpecifSecurity = new DateTime(1990, 01, 01);

        /// <summary>
        /// [XML: token_20010; token_20018; token_20027; token_20035] 
        /// Boundary value to register the data 01/01/2007 on the dates of realisation for the run-up to the provisions for the transfer of rights in rem on either ships or vessels, as well as the shares of the company to hire a ship or vessel
        /// </summary>
        public static DateTime FirstDateRealisationRiverVessel = new DateTime(2007, 01, 01);
    }
}
