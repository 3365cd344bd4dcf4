/*
 * Declares a fixed set of XBRL fact mappings for one declaration type. AddTo calls AddFactMapping
 * on the XbrlAangifte it is given, once per line, and each call pairs a numeric code with a
 * tax-inc concept name, XbrlPeriod.D and a unit argument. The class holds no fields, so every call
 * to AddTo issues the same calls in the same order.
 */
namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    using Velrorel.Biztax.Services.Xbrl;

    public class Aangifte2752A2XbrlTable : IAangifteXbrlMapping
    {
        public void AddTo(XbrlAangifte aangifte)
        {
            // The codes 5310, 5320 and 5206 use the same code-to-concept pairs as
            // Aangifte2765AXbrlTable, and so do 5101 through 5130 further down.
            aangifte.AddFactMapping(5310, "tax-inc:TaxableFinancialAdvantagesBenefitsAllKind", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5320, "tax-inc:TaxablePensionsCapitalsEmployerContributionsEmployerPremiums", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5206, "tax-inc:NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5330, "tax-inc:TaxableUnjustifiedExpensesFinancialAdvantagesBenefitsAllKind", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5533, "tax-inc:SeparateAssessmentAdditionalIndividualPensionProvisionsOnEndTaxPeriodClosingDateBefore2012-01-01LegalEntity", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5535, "tax-inc:NotLiableLegalEntityIncomeTaxNextTaxPeriodDueToMergerDivisionSimilarTransactions", XbrlPeriod.D, "");
            // Codes 5101 to 5112 are paired with the unbuilt immovable property concepts and 5121
            // to 5130 with the built ones; 5111 and 5112 map concepts that differ only in their
            // Rate suffix.
            aangifte.AddFactMapping(5101, "tax-inc:NetRealisedCapitalGainsLossesUnbuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5103, "tax-inc:CompensableLossesUnbuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5110, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5111, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5112, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5111, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5112, "tax-inc:TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650", XbrlPeriod.D, "EUR");
            // The registration duty concepts take codes 2113 and 2131, outside the 5000 range of
            // the other entries, and neither code appears in Aangifte2765AXbrlTable.
            aangifte.AddFactMapping(2113, "tax-inc:RegistrationDutiesUnbuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5121, "tax-inc:NetRealisedCapitalGainsLossesBuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5123, "tax-inc:CompensableLossesBuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(5130, "tax-inc:TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
            aangifte.AddFactMapping(2131, "tax-inc:RegistrationDutiesBuiltImmovablePropertyRightsInRemImmovableProperty", XbrlPeriod.D, "EUR");
        }
    }
}
