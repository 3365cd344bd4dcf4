/*
 * Gives each Rpb declaration concept an explicit int value, so a member can be passed to
 * IAangifteRpb2019.Get<T>, or cast to int for the rubriekId overloads. Members are grouped under
 * the comment headings rather than in numeric order; StartDate_D (495) and the prepayment block
 * (170 to 179) come after 5340. Because every value is explicit, moving lines around changes no
 * value. A new member written without a value would get the previous member's value plus one, so
 * one added after 5531 would become 5532.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public enum AangifteRpbTaxonomie
    {
        // 5000 R&V op onroerende inkomsten
        LetOutImmovablePropertyIncomeBelgium_D = 5000,
        GrossRentRentalBenefitsBelgium_D = 5001,
        DeductibleCostsRentRentalBenefitsBelgium_D = 5002,
        NetRentRentalBenefitsBelgium_D = 5003,
        IndexedCadastralIncomeBelgium_D = 5004,
        IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsBelgium_D = 5010,
        TaxableImmovablePropertyIncomeBelgium_D = 5020,

        /// <summary>
        /// The foreign block mirrors the Belgian one at +30 for the first three members (5000→5030,
        /// 5001→5031, 5002→5032), but the land-rights income moves from 5010 to 5033, and the
        /// taxable total moves from 5020 to 5040.
        /// </summary>
        LetOutOrOtherwiseImmovablePropertyIncomeForeign_D = 5030,
        GrossRentalValueRentalBenefitsForeign_D = 5031,
        DeductibleCostsRentalValueRentalBenefitsForeign_D = 5032,
        IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsForeign_D = 5033,
        TaxableImmovablePropertyIncomeForeign_D = 5040,
        TaxableImmovablePropertyIncomeForeignExemptionTaxTreaty_D = 5041,
        NetTaxableImmovablePropertyIncomeForeign_D = 5042,
        
        /// <summary>
        /// An enum value creates no link between rubrieken, so this total is only an id here; any
        /// sum of 5020 and the foreign figures has to be computed by the code that reads them.
        /// </summary>
        TaxableImmovablePropertyIncome_D = 5050,

        // 5100 R&V Meerwaarden
        NetRealisedCapitalGainsLossesUnbuiltImmovablePropertyRightsInRemImmovableProperty_D = 5101,
        /// <summary>
        /// Unbuilt property uses 5101, 5103 and 5110 to 5112. The built block below repeats the
        /// pattern at +20 (5121, 5123, 5130) but has no counterpart for the two rate-split members.
        /// </summary>
        CompensableLossesUnbuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods_D = 5103,
        TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovableProperty_D = 5110,
        TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300_D = 5111,
        TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650_D = 5112,

        NetRealisedCapitalGainsLossesBuiltImmovablePropertyRightsInRemImmovableProperty_D = 5121,
        CompensableLossesBuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods_D = 5123,
        TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty_D = 5130,

        ReceivedPriceTransferImportantParticipations_D = 5201,
        AcquisitionPricePossiblyRevalorized_D = 5202,
        TaxableRealisedCapitalGainsTransferImportantParticipations_D = 5203,
       
        // 5300 R&V Diverse Inkomsten
        TaxableFinancialAdvantagesBenefitsAllKind_D = 5310,
        TaxablePensionsCapitalsEmployerContributionsEmployerPremiums_D = 5320,
       
        // 5200 VA ten name van de vennootschap
        NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity_D = 5206,
        /// <summary>
        /// 5206 and 5208 sit under the 5200 heading, while 5334 to 5337 below carry 53xx values;
        /// the grouping comes from where a member is placed, not from its value.
        /// </summary>
        TaxableCostsMobilityAllowancePartBenefitsAllKind_D = 5208,

        /// <summary>
        /// The Rate part of these names is only a label; the enum stores no rate.
        /// </summary>
        TaxableUnjustifiedExpensesBenefitsAllKindRate5000_D = 5334,
        TaxableUnjustifiedExpensesBenefitsAllKindRate10000_D = 5335,
        TaxableFinancialAdvantagesBenefitsAllKindRate5000_D = 5336,
        TaxableFinancialAdvantagesBenefitsAllKindRate10000_D = 5337,

        // 5300 R&V Diverse Inkomsten
        TaxableDividendsIntermunicipalAssociationsGranted_D = 5340,

        /// <summary>
        /// Start of the accounting year: the internal rubriek 495 (period start), as in the Venb and
        /// BniVen taxonomies. AangifteRpb.StartdatumBoekjaar reads it.
        /// </summary>
        StartDate_D = 495,

        // 175 Voorboeken en overmakingen
        Prepayments_D = 175,
        /// <summary>
        /// The quarterly prepayments are 170 to 173 and the reference-number slots are 176 to 179
        /// in the same quarter order, with the total Prepayments_D at 175 between them. No member
        /// uses 174.
        /// </summary>
        PrepaymentFirstQuarter_D = 170,
        PrepaymentSecondQuarter_D = 171,
        PrepaymentThirdQuarter_D = 172,
        PrepaymentFourthQuarter_D = 173,
        PrepaymentReferenceNumberNotEntityIdentifierFirstOccurrence_D = 176,
        PrepaymentReferenceNumberNotEntityIdentifierSecondOccurrence_D = 177,
        PrepaymentReferenceNumberNotEntityIdentifierThirdOccurrence_D = 178,
        PrepaymentReferenceNumberNotEntityIdentifierFourthOccurrence_D = 179,

        // 5400 VA - onderworpen aan de roerende voorheffing
        IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares_D = 5401,
        /// <summary>
        /// Every family in the 5400 block takes four consecutive ids ending in 1 to 4: income,
        /// payable withholding tax, office of deposit, date of deposit. For example, dividends are
        /// 5441, 5442, 5443 and 5444.
        /// </summary>
        PayableWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares_D = 5402,
        OfficeDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares_D = 5403,
        DateDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares_D = 5404,

        /// <summary>
        /// Second family, 5411 to 5414, in the same four-slot order as 5401 to 5404.
        /// </summary>
        IncomeForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate_D = 5411,
        PayableWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate_D = 5412,
        OfficeDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate_D = 5413,
        DateDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate_D = 5414,

        IncomeLetOutHouseholdGoodsFurnishedHousesRoomsFlats_D = 5421,
        PayableWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats_D = 5422,
        OfficeDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats_D = 5423,
        DateDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats_D = 5424,

        /// <summary>
        /// Fourth family, 5431 to 5434; the first slot holds the income itself.
        /// </summary>
        MiscellaneousIncome_D = 5431,
        PayableWithholdingTaxMiscellaneousIncome_D = 5432,
        OfficeDepositWithholdingTaxMiscellaneousIncome_D = 5433,
        DateDepositWithholdingTaxMiscellaneousIncome_D = 5434,

        IncomeDividendsPaid_D = 5441,
        PayableWithholdingTaxDividendsPaid_D = 5442,
        OfficeDepositWithholdingTaxDividendsPaid_D = 5443,
        DateDepositWithholdingTaxDividendsPaid_D = 5444,

        IncomeDepositsDebtClaimsLoansOtherIncomeMovableProperty_D = 5451,
        PayableWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty_D = 5452,
        OfficeDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty_D = 5453,
        DateDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty_D = 5454,

        // 5500 VA - Rekeninghoudende instellingen - aanties van inkomsten
        FounderThirdPartyBeneficiaryLegalArrangement_D = 5510, // is stichter/derde-begunstigde van een rechtsfiguur
        /// <summary>
        /// Unlike the 5400 families, these ids are not consecutive (5510, 5520, 5531), so no fixed
        /// offset leads from one to the next.
        /// </summary>
        FounderLegalArrangementWithoutLegalPersonality_D = 5520, // is stichter/derde-begunstigde van een rechsfiguur zonder rechtspersoonlijkheid
        ComplianceConditionsFounderThirdPartyBeneficiaryLegalArrangement_D = 5531, // voldoende aan diverse voorwaarden inzake stichter/derde-begunstigde die rechtsfiguur
    }
}
