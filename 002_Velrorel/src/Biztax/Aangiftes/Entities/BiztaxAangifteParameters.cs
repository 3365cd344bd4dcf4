/*
 * Holds the fixed tax parameters used by the declaration code: rates stored as fractions, monetary
 * limits, and a few reference dates, grouped by topic. Most values are compile-time constants,
 * while the DateTime fields and Va1Pct to Va4Pct are mutable static fields.
 */
using System;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public static class BiztaxAangifteParameters
    {
        /// <summary>
        /// Because this is a const, its value is compiled into every caller and only changes when
        /// those callers are rebuilt.
        /// </summary>
        public const int CurrentAssessmentYear = 2019;
        /// <summary>
        /// Both end dates are computed once, from the year values in Settings.Default, when the
        /// class is first used; later changes to those settings are not picked up.
        /// </summary>
        public static DateTime AssessmentYearEndFirst = new DateTime(Settings.Default.IJR, (int)Months.December, 31);
        public static DateTime AssessmentYearEndLast = new DateTime(Settings.Default.AJR, (int)Months.December, 30);

        #region GiftsParameters203
        /// <summary>
        /// Monetary limits, used as plain amounts.
        /// </summary>
        public const double MaximumLimitReducedRateBasicTaxableAmount = 322500;
        public const double LimitExemptInvestmentReserve = 18750;
        public const double MaximumBedragVrijgesteldeGiften = 500000;
        public const double MinimumBedragLiberaliteitenBijGiften = 40;
        #endregion
        #region CorporateEquityParameters
        /// <summary>
        /// Rates are fractions, so 0.00408 means 0.408 percent.
        /// </summary>
        public const double IncreasedRateSMEsAllowanceCorporateEquityCurrentTaxPeriod = 0.00408;
        public const double RateAllowanceCorporateEquityCurrentTaxPeriod = 0;
        public const double MaximumAftrekPercentageBedragRisicokapitaal = 0.999;
        public const double MaximumAftrekPercentageBedragRisicokapitaalKMO = 0.999;
        #endregion
        #region patentsParameters
        /// <summary>
        /// 0.8 expresses a percentage of 80 as a fraction.
        /// </summary>
        public const double RateCalculationBasisDeductionPatentsIncome = 0.8;
        public const double IncreaseTaxableReservesInvestmentReserveIncluded = 37500;
        #endregion

        #region investeringsaftrekParameters
        /// <summary>
        /// These four rates are static fields rather than constants, so they can be reassigned at
        /// runtime and every reader then sees the new value.
        /// </summary>
        public static double Va1Pct = 0.09;
        public static double Va2Pct = 0.075;
        public static double Va3Pct = 0.06;
        public static double Va4Pct = 0.045;
        /// <summary>
        /// Each deduction rate is a fraction, so 0.135 means 13.5 percent.
        /// </summary>
        public const double InvestmentDeduction_Patents = 0.135;
        public const double InvestmentDeduction_ResearchDevelopment = 0.135;
        public const double InvestmentDeduction_EnergySavings = 0.135;
        public const double InvestmentDeduction_SmokeExtractionAirTreatmentSystemsHorecaOutlets = 0.135;
        public const double InvestmentDeduction_PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProducts = 0.03;
        public const double InvestmentDeduction_SecurityDevices = 0.205;
        public const double InvestmentDeduction_SeaVesselsNonBelgianOrigin = 0.30;
        public const double InvestmentDeduction_ResearchDevelopment_Spread = 0.205;
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivity = 0.08;
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquired2018_2019 = 0.20;
        public const double InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquiredCOVID9Member = 0.25;
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember = 0.135;
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018_2019 = 0.20;
        public const double InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member = 0.25;
        /// <summary>
        /// The upper and lower limits are amounts that sit next to the 0.25 rate of the same group.
        /// </summary>
        public const double UpperLimitOtherPreviousCarryOverInvestmentDeduction = 4047610;
        public const double RateOtherPreviousCarryOverInvestmentDeduction = 0.25;
        public const double LowerLimitOtherPreviousCarryOverInvestmentDeduction = 1011900;
        #endregion

        #region corporateTaxRateParameters        
        /// <summary>
        /// Old-system and new-system rates are kept side by side so that callers can choose by
        /// system.
        /// </summary>
        public const double MaximumRateCorporateTaxOldSystem = 0.2958;
        public const double MaximumRateCorporateTaxNewSystem = 0.25;
        public const double OrdinaryRateOldSystem = 0.29;
        public const double OrdinaryRateNewSystem = 0.25;
        public const double AdditionalCrisisContributionOldSystem = 0.02;
        public const double AdditionalCrisisContributionNewSystem = 0;
        #endregion
        #region tax credits
        public const double TaxCredit_Patents = 0.135;
        public const double TaxCredit_ResearchDevelopment = 0.135;
        public const double TaxCredit_ResearchDevelopment_Spread = 0.205;
        public const double TaxCredit_Spread_ResearchDevelopment = 0.205;
        public const double ExemptionAllPersonnel = 6070;
        public const double MaximumDayPayLowWage = 90.32;
        public const double MaximumHourPayLowWage = 11.88;
        public const double RateShippingResultNotTonnageBased = 0.05;
        /// <summary>
        /// The compatible-tax-credit limits are exactly half of the investment-deduction limits
        /// above, for example 505950 × 2 = 1011900.
        /// </summary>
        public const double RateOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditReverse = 0.75;
        public const double LowerLimitOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCredit = 505950;
        public const double UpperLimitOtherPreviousCarryOverInvestmentDeductionCompatibleTaxCredit = 2023800;
        public const double ExemptionAdditionalPersonnelSpecificFunction = 16320;
        /// <summary>
        /// These dates are fixed values set when the class initializes, and they are not read from
        /// settings.
        /// </summary>
        public static DateTime FirstDateRealisationSpecifSecurity = new DateTime(1990, 1, 1);
        public static DateTime FirstDateRealisationRiverVessel = new DateTime(2007, 1, 1);
        #endregion

    }
}
