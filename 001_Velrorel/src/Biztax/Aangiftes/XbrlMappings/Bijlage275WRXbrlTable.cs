/*
 * Registers on a supplied XbrlBijlage how each numbered entry of this bijlage maps to an XBRL
 * concept, a period, a unit and a fifth string argument. Some entries also get fixed dimension
 * members that qualify the fact. Unlike the other mappings in this folder, it builds no tables:
 * AddTo makes one flat series of AddFactMapping calls. The class holds no fields, so its only
 * effect is on the bijlage passed in.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275WRXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // Entries 12 to 14 are the only ones here with unit "U-Pure" and "INF" as the last
            // argument. Every other entry passes "EUR" and an empty string.
            bijlage.AddFactMapping(12, "tax-inc:OrdinaryRate", XbrlPeriod.D, "U-Pure", "INF");
            bijlage.AddFactMapping(13, "tax-inc:AdditionalCrisisContribution", XbrlPeriod.D, "U-Pure", "INF");
            bijlage.AddFactMapping(14, "tax-inc:RateTaxCreditResearchDevelopment", XbrlPeriod.D, "U-Pure", "INF");
            // Entries 1 and 2 map to the same concept, AcquisitionInvestmentValue, and differ only
            // in the investment category member: patents for 1, research and development for 2.
            // AddFactMapping returns an object on which AddFixedDimension chains, and each chained
            // call pairs one dimension with its member for that entry.
            bijlage.AddFactMapping(1, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PatentsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            bijlage.AddFactMapping(2, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            // Entries 3 and 4 repeat the pattern of entries 1 and 2 for InvestmentIncentiveOneGo:
            // patents for 3, research and development for 4.
            bijlage.AddFactMapping(3, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PatentsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            bijlage.AddFactMapping(4, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            // Entries 5 and 6 get only the research and development member, so no patents variant
            // is mapped for these concepts.
            bijlage.AddFactMapping(5, "tax-inc:EligibleDepreciations", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            bijlage.AddFactMapping(6, "tax-inc:InvestmentIncentiveSpread", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:TaxCreditResearchDevelopmentMember");
            // Entries 7 to 11 and 198 carry no fixed dimensions. They are mapped with concept,
            // period and unit alone.
            bijlage.AddFactMapping(7, "tax-inc:SpreadTaxCreditResearchDevelopmentPreviousTaxPeriods", XbrlPeriod.D, "EUR", "");
            bijlage.AddFactMapping(8, "tax-inc:AdditionalTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR", "");
            bijlage.AddFactMapping(9, "tax-inc:ClearableTaxCreditResearchDevelopmentCurrentTaxPeriod", XbrlPeriod.D, "EUR", "");
            bijlage.AddFactMapping(10, "tax-inc:ClearableTaxCreditResearchDevelopmentPreviousTaxPeriods", XbrlPeriod.D, "EUR", "");
            bijlage.AddFactMapping(11, "tax-inc:ClearableNonRepayableTaxCreditResearchDevelopmentPreviousTaxPeriods", XbrlPeriod.D, "EUR", "");
            bijlage.AddFactMapping(198, "tax-inc:TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear", XbrlPeriod.D, "EUR", "");
        }
    }
}
