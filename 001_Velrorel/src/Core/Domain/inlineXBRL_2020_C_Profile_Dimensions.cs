/*
 * Declares plain enums for form dimensions and legal-form codes. No member has an explicit value
 * or attribute, so each underlying int is its zero-based position and the member name is its only
 * tie to outside text, which Enum.ToString and Enum.Parse use as-is.
 */
namespace Velrorel.Core.Domain
{
    /// <summary>
    /// Values run 0 to 7 in declaration order: write-down members take 0 to 3 and provision members
    /// 4 to 7.
    /// </summary>
    public enum ExemptionCategoryDimension
    {
        UnalteredBalanceWriteDownDebtClaimMember,
        RemainingBalanceAfterIncreaseWriteDownDebtClaimMember,
        RemainingBalanceAfterDecreaseWriteDownDebtClaimMember,
        NewWriteDownDebtClaimMember,
        UnalteredBalanceProvisionRisksExpensesMember,
        RemainingBalanceAfterDecreaseProvisionRisksExpensesMember,
        RemainingBalanceAfterIncreaseProvisionRisksExpensesMember,
        NewProvisionRisksExpensesMember
    }

    /// <summary>
    /// default(ExpenseTypeDimension) is the compensation member (0), so an unset field reads as
    /// that member.
    /// </summary>
    public enum ExpenseTypeDimension
    {
        ExpensesCompensationCoveredCurrentTaxPeriodMember,
        ExpensesOverhaulImportantRepairsMaximum10YearsMember,
        ProfessionalExpensesCurrentTaxPeriodMember
    }

    public enum IncentiveCategoryDimension
    {
        InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember,
        InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember,
        TaxCreditResearchDevelopmentMember
    }

    /// <summary>
    /// Eight members, valued 0 to 7; inserting one anywhere but the end shifts the value of every
    /// member after it.
    /// </summary>
    public enum InvestmentCategoryDimension
    {
        PatentsMember,
        ResearchDevelopmentMember,
        EnergySavingsMember,
        SmokeExtractionAirTreatmentSystemsHorecaOutletsMember,
        ElectricVehicleChargingStationsMember,
        PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember,
        SecurityDevicesMember,
        SeaVesselsNonBelgianOriginMember
    }

    /// <summary>
    /// Members carry a three-digit code in their name, but their int value is their position:
    /// LegalFormCode_001 is 0, so casting code 25 to LegalForm gives LegalFormCode_030, not
    /// LegalFormCode_025.
    /// </summary>
    public enum LegalForm
    {
        LegalFormCode_001,
        LegalFormCode_002,
        LegalFormCode_006,
        LegalFormCode_008,
        LegalFormCode_009,
        LegalFormCode_010,
        LegalFormCode_011,
        LegalFormCode_012,
        LegalFormCode_013,
        LegalFormCode_014,
        LegalFormCode_015,
        LegalFormCode_016,
        LegalFormCode_017,
        LegalFormCode_018,
        LegalFormCode_019,
        LegalFormCode_020,
        LegalFormCode_021,
        LegalFormCode_022,
        LegalFormCode_023,
        LegalFormCode_025,
        /// <summary>
        /// LegalFormCode_652 sits between 025 and 026, taking value 20 and pushing 026 to 21, so
        /// code order and enum order differ from here on.
        /// </summary>
        LegalFormCode_652,
        LegalFormCode_026,
        LegalFormCode_027,
        LegalFormCode_028,
        LegalFormCode_029,
        LegalFormCode_030,
        LegalFormCode_051,
        LegalFormCode_060,
        LegalFormCode_065,
        LegalFormCode_106,
        LegalFormCode_107,
        LegalFormCode_108,
        LegalFormCode_109,
        LegalFormCode_114,
        LegalFormCode_116,
        LegalFormCode_117,
        LegalFormCode_121,
        LegalFormCode_123,
        LegalFormCode_124,
        LegalFormCode_125,
        LegalFormCode_129,
        LegalFormCode_160,
        LegalFormCode_206,
        LegalFormCode_208,
        LegalFormCode_211,
        LegalFormCode_212,
        LegalFormCode_213,
        LegalFormCode_214,
        LegalFormCode_215,
        LegalFormCode_225,
        LegalFormCode_230,
        LegalFormCode_235,
        LegalFormCode_265,
        LegalFormCode_310,
        LegalFormCode_320,
        LegalFormCode_330,
        LegalFormCode_340,
        LegalFormCode_350,
        LegalFormCode_401,
        LegalFormCode_414,
        LegalFormCode_415,
        LegalFormCode_416,
        LegalFormCode_417,
        LegalFormCode_418,
        LegalFormCode_419,
        LegalFormCode_420,
        LegalFormCode_506,
        LegalFormCode_508,
        LegalFormCode_510,
        LegalFormCode_511,
        LegalFormCode_512,
        LegalFormCode_513,
        LegalFormCode_514,
        LegalFormCode_515,
        LegalFormCode_560,
        LegalFormCode_606,
        LegalFormCode_608,
        LegalFormCode_610,
        LegalFormCode_612,
        LegalFormCode_614,
        LegalFormCode_651,
        LegalFormCode_706
    }

    /// <summary>
    /// default(OriginDimension) is TaxTreatyMember (0).
    /// </summary>
    public enum OriginDimension
    {
        TaxTreatyMember,
        NoTaxTreatyMember,
        BelgiumMember
    }

    /// <summary>
    /// The digit in a TaxPeriod name matches its value (0 to 2), but CalendarYear_1Member is 3 and
    /// CalendarYear_2Member is 4.
    /// </summary>
    public enum PeriodDimension
    {
        TaxPeriod_0Member,
        TaxPeriod_1Member,
        TaxPeriod_2Member,
        CalendarYear_1Member,
        CalendarYear_2Member
    }
}
