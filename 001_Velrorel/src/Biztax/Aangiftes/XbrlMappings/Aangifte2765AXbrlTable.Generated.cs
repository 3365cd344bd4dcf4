/*
 * Declares the XBRL fact mappings for one declaration type in two groups. AddTo first runs
 * AddInterneRubrieken, whose entries pass no unit argument, and then AddAangifteRubrieken, where
 * money concepts pass EUR. Every call hands the XbrlAangifte a numeric code, a tax-inc concept
 * name and an XbrlPeriod value. The class keeps no state, so the only shared object is the
 * aangifte passed in. Both group methods are public, so either one can be called on its own
 * without the other.
 */
namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    using Velrorel.Biztax.Services.Xbrl;

    public class Aangifte2765AXbrlTable : IAangifteXbrlMapping
    {
        public void AddTo(XbrlAangifte aangifte)
        {
            // This order puts the period start and end date mappings ahead of every other
            // AddFactMapping call made by this class.
            AddInterneRubrieken(aangifte);
            AddAangifteRubrieken(aangifte);
        }

        /// <summary>
        /// Each call here uses the three-argument form of AddFactMapping, with no unit.
        /// </summary>
        public void AddInterneRubrieken(XbrlAangifte aangifte)
        {
            // These two are the only entries in the file that use XbrlPeriod.Start and
            // XbrlPeriod.End; every other mapping uses XbrlPeriod.D.
            aangifte.AddFactMapping(495, "tax-inc:PeriodStartDate", XbrlPeriod.Start);
            aangifte.AddFactMapping(496, "tax-inc:PeriodEndDate", XbrlPeriod.End);
            // 97010 and 97011 are the only five-digit codes here outside the 55xxx range.
            aangifte.AddFactMapping(97010, "tax-inc:DepreciationTableNonStructured", XbrlPeriod.D);
            aangifte.AddFactMapping(97011, "tax-inc:OtherDocuments", XbrlPeriod.D);
            // Codes 55101 to 55106 form a block of six LegalArrangement concepts and 55201 to
            // 55204 a block of four TrusteeLegalArrangement concepts, each numbered consecutively.
            aangifte.AddFactMapping(55101, "tax-inc:FullNameLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55102, "tax-inc:LegalFormLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55103, "tax-inc:StreetNumberLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55104, "tax-inc:PostalCodeCityLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55105, "tax-inc:CountryLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55106, "tax-inc:IdentifierLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55201, "tax-inc:NameTrusteeLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55202, "tax-inc:StreetNumberTrusteeLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55203, "tax-inc:PostalCodeCityTrusteeLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(55204, "tax-inc:CountryTrusteeLegalArrangement", XbrlPeriod.D);
        }

        /// <summary>
        /// Money concepts here pass EUR as the unit. The nine calls without a unit are the six
        /// OfficeDepositWithholdingTax entries and the three at the end of the method.
        /// </summary>
        public void AddAangifteRubrieken(XbrlAangifte aangifte)
        {
            // Belgian property income uses codes 5000 to 5020 and foreign property income 5030 to
            // 5042, while 5050 maps the concept that has neither a Belgium nor a Foreign suffix.
            aangifte.AddFactMapping(5000, "tax-inc:LetOutImmovablePropertyIncomeBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5001, "tax-inc:GrossRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5002, "tax-inc:DeductibleCostsRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5003, "tax-inc:NetRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5004, "tax-inc:IndexedCadastralIncomeBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5001, "tax-inc:GrossRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5002, "tax-inc:DeductibleCostsRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5003, "tax-inc:NetRentRentalBenefitsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5004, "tax-inc:IndexedCadastralIncomeBelgium", XbrlPeriod.D, "EUR");
            // 5010 and 5033 map parallel concepts for long-lease, building and planting rights,
            // one with the Belgium suffix and one with Foreign.
            aangifte.AddFactMapping(5010, "tax-inc:IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5020, "tax-inc:TaxableImmovablePropertyIncomeBelgium", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5030, "tax-inc:LetOutOrOtherwiseImmovablePropertyIncomeForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5031, "tax-inc:GrossRentalValueRentalBenefitsForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5032, "tax-inc:DeductibleCostsRentalValueRentalBenefitsForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5031, "tax-inc:GrossRentalValueRentalBenefitsForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5032, "tax-inc:DeductibleCostsRentalValueRentalBenefitsForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5033, "tax-inc:IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5040, "tax-inc:TaxableImmovablePropertyIncomeForeign", XbrlPeriod.D, "EUR");
            // 5041 maps the ExemptionTaxTreaty variant of the foreign taxable income concept, and
            // 5042 maps the net concept that follows it.
            aangifte.AddFactMapping(5041, "tax-inc:TaxableImmovablePropertyIncomeForeignExemptionTaxTreaty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5042, "tax-inc:NetTaxableImmovablePropertyIncomeForeign", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5050, "tax-inc:TaxableImmovablePropertyIncome", XbrlPeriod.D, "EUR");
            // 5101 to 5130 use the same code-to-concept pairs as Aangifte2752A2XbrlTable, but that
            // table's registration duty codes 2113 and 2131 are not added here.
            aangifte.AddFactMapping(5101, "tax-inc:NetRealisedCapitalGainsLossesUnbuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5103, "tax-inc:CompensableLossesUnbuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5110, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5111, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5112, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5111, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5112, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5121, "tax-inc:NetRealisedCapitalGainsLossesBuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5123, "tax-inc:CompensableLossesBuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5130, "tax-inc:TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            // 5201 to 5203 map the received price, acquisition price and taxable capital gain
            // concepts for transfers of important participations.
            aangifte.AddFactMapping(5201, "tax-inc:ReceivedPriceTransferImportantParticipations", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5202, "tax-inc:AcquisitionPricePossiblyRevalorized", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5203, "tax-inc:TaxableRealisedCapitalGainsTransferImportantParticipations", XbrlPeriod.D, "EUR");
            // 5310, 5320 and 5206 match the first three entries of Aangifte2752A2XbrlTable. That
            // table's 5330 is absent here; instead, 5334 to 5337 map Rate5000 and Rate10000
            // concepts for unjustified expenses and for financial advantages.
            aangifte.AddFactMapping(5310, "tax-inc:TaxableFinancialAdvantagesBenefitsAllKind", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5320, "tax-inc:TaxablePensionsCapitalsEmployerContributionsEmployerPremiums", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5206, "tax-inc:NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity", XbrlPeriod.D, "EUR");
            // 5208 sits between 5206 and 5334 and has no counterpart in Aangifte2752A2XbrlTable.
            aangifte.AddFactMapping(5208, "tax-inc:TaxableCostsMobilityAllowancePartBenefitsAllKind", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5334, "tax-inc:TaxableUnjustifiedExpensesBenefitsAllKindRate5000", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5335, "tax-inc:TaxableUnjustifiedExpensesBenefitsAllKindRate10000", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5336, "tax-inc:TaxableFinancialAdvantagesBenefitsAllKindRate5000", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5337, "tax-inc:TaxableFinancialAdvantagesBenefitsAllKindRate10000", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5340, "tax-inc:TaxableDividendsIntermunicipalAssociationsGranted", XbrlPeriod.D, "EUR");
            // 175 is the only three-digit code in this method.
            aangifte.AddFactMapping(175, "tax-inc:Prepayments", XbrlPeriod.D, "EUR");
            // Codes 5401 to 5453 run in six triples keyed by the tens digit. The code ending in 1
            // maps the income concept, the one ending in 2 its PayableWithholdingTax concept with
            // EUR, and the one ending in 3 its OfficeDepositWithholdingTax concept with no unit.
            // For example, 5441, 5442 and 5443 map IncomeDividendsPaid,
            // PayableWithholdingTaxDividendsPaid and OfficeDepositWithholdingTaxDividendsPaid.
            aangifte.AddFactMapping(5401, "tax-inc:IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5402, "tax-inc:PayableWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5403, "tax-inc:OfficeDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares", XbrlPeriod.D);
            aangifte.AddFactMapping(5411, "tax-inc:IncomeForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5412, "tax-inc:PayableWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5413, "tax-inc:OfficeDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate", XbrlPeriod.D);
            aangifte.AddFactMapping(5421, "tax-inc:IncomeLetOutHouseholdGoodsFurnishedHousesRoomsFlats", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5422, "tax-inc:PayableWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5423, "tax-inc:OfficeDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats", XbrlPeriod.D);
            aangifte.AddFactMapping(5431, "tax-inc:MiscellaneousIncome", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5432, "tax-inc:PayableWithholdingTaxMiscellaneousIncome", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5433, "tax-inc:OfficeDepositWithholdingTaxMiscellaneousIncome", XbrlPeriod.D);
            aangifte.AddFactMapping(5441, "tax-inc:IncomeDividendsPaid", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5442, "tax-inc:PayableWithholdingTaxDividendsPaid", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5443, "tax-inc:OfficeDepositWithholdingTaxDividendsPaid", XbrlPeriod.D);
            aangifte.AddFactMapping(5451, "tax-inc:IncomeDepositsDebtClaimsLoansOtherIncomeMovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5452, "tax-inc:PayableWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5453, "tax-inc:OfficeDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty", XbrlPeriod.D);
            // The method ends with three founder concepts, 5510, 5520 and 5531, each added with no
            // unit argument.
            aangifte.AddFactMapping(5510, "tax-inc:FounderThirdPartyBeneficiaryLegalArrangement", XbrlPeriod.D);
            aangifte.AddFactMapping(5520, "tax-inc:FounderLegalArrangementWithoutLegalPersonality", XbrlPeriod.D);
            aangifte.AddFactMapping(5531, "tax-inc:ComplianceConditionsFounderLegalArrangement", XbrlPeriod.D);
        }
    }
}
