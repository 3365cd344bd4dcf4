/*
 * Registers the XBRL mappings for an innovation-income bijlage: three bijlage-level totals, then
 * four tables, 200 to 203, each holding rows keyed by the same typed dimension,
 * d-ty:InnovationIncomeTypedDimension. The tables tell themselves apart through a fixed member of
 * d-innos:InnovationIncomeSectionDimension: exempt income, deduction, net income per right, and
 * realised values. Each table is added before GetTable is called on it. Monetary facts carry
 * "EUR", while descriptions, dates, GrantedIntellectualPropertyRight and the spread duration pass
 * "" as unit. All facts use XbrlPeriod.D.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275InnoXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // totaal
			bijlage.AddFactMapping(1,  "tax-inc:ExemptReservesTotalInnovationIncome", XbrlPeriod.D, "EUR", "");
			// Like key 1 above, which reappears as key 9 of table 200, keys 2 and 3 reuse concepts
			// that table 201 also maps, as keys 25 and 23; at this level they sit outside any
			// table dimension.
			bijlage.AddFactMapping(2,  "tax-inc:DeductionTransferedInnovationIncome", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(3,  "tax-inc:DeductionInnovationIncomeTaxPeriod", XbrlPeriod.D, "EUR", "");

            // 0474007 - vrijstelling - vrijstelling innovatie-inkomsten - vrijstelling - nog te verlenen in latere aanslagjaren
            bijlage.AddTable(200);
			// In table 200 the typed dimension value comes from key 10, not key 1 as in tables 202
			// and 203, so keys 1 to 5, 7 to 9 and 11 are all fact columns.
			bijlage.GetTable(200).AddDimensionMapping(10,  "d-ty:InnovationIncomeTypedDimension");
			// The fixed member ExemptInnovationIncomeSectionMember is what separates table 200's
			// facts from those of tables 201 to 203, which use the same typed dimension.
			bijlage.GetTable(200).AddFixedDimensionMapping("d-innos:InnovationIncomeSectionDimension", "d-innos:ExemptInnovationIncomeSectionMember");
            bijlage.GetTable(200).AddFactMapping(1,  "tax-inc:DescriptionIntellectualPropertyRightProductTypeServiceProductGroupServicesExemptInnovationIncome", XbrlPeriod.D, "", "");
            bijlage.GetTable(200).AddFactMapping(2,  "tax-inc:GrantedIntellectualPropertyRight", XbrlPeriod.D, "", "");
			bijlage.GetTable(200).AddFactMapping(3,  "tax-inc:NetIncomeLimitedAccordingExpensesExemptInnovationIncome", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(200).AddFactMapping(4,  "tax-inc:BasicExemptionInnovationIncome", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(200).AddFactMapping(5,  "tax-inc:ExemptReserveInnovationIncomeTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(200).AddFactMapping(11, "tax-inc:TransferExemptionInnovationIncomeNotGrantedPreviousTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(200).AddFactMapping(7,  "tax-inc:ExemptReserveTransferInnovationIncomeNotGranted", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(200).AddFactMapping(8,  "tax-inc:TransferExemptionInnovationIncomeNotGrantedTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(200).AddFactMapping(9,  "tax-inc:ExemptReservesTotalInnovationIncome", XbrlPeriod.D, "EUR", "");
			
			// 0474009 - aftrek - aftrekbeperking - uitgetrokken aftrek innovatie-inkomsten - uitgetrokken aftrek - nog te verlenen in latere aanslagjaren
            bijlage.AddTable(201);
			// Table 201 takes its typed dimension value from key 27 and its facts from keys 20 to
			// 23, 25, 26 and 28, so none of its keys overlap with table 200's.
			bijlage.GetTable(201).AddDimensionMapping(27, "d-ty:InnovationIncomeTypedDimension");
            // The fixed member DeductionInnovationIncomeSectionMember marks these rows as the
            // deduction section.
            bijlage.GetTable(201).AddFixedDimensionMapping("d-innos:InnovationIncomeSectionDimension", "d-innos:DeductionInnovationIncomeSectionMember");
            bijlage.GetTable(201).AddFactMapping(20, "tax-inc:DescriptionIntellectualPropertyRightProductTypeServiceProductGroupServicesDeductionInnovationIncome", XbrlPeriod.D, "", "");
			bijlage.GetTable(201).AddFactMapping(21, "tax-inc:NetIncomeLimitedAccordingExpensesDeductionInnovationIncome", XbrlPeriod.D, "EUR", "");
            bijlage.GetTable(201).AddFactMapping(22, "tax-inc:BasicDeductionInnovationIncome", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(201).AddFactMapping(23, "tax-inc:DeductionInnovationIncomeTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(201).AddFactMapping(28, "tax-inc:TransferDeductionInnovationIncomeNotGrantedPreviousTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(201).AddFactMapping(25, "tax-inc:DeductionTransferedInnovationIncome", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(201).AddFactMapping(26, "tax-inc:TransferDeductionInnovationIncomeNotGrantedTaxPeriod", XbrlPeriod.D, "EUR", "");

            // 0474002 - vrijstelling - vrijstelling innovatie-inkomsten - berekening vrijstelling per intellectuele rechten
			bijlage.AddTable(202);
			// Tables 202 and 203 both use key 1 for the typed dimension and keys 2 onward for
			// facts, so the same key numbers appear in both; they stay apart only because each is
			// registered on its own table.
			bijlage.GetTable(202).AddDimensionMapping(1, "d-ty:InnovationIncomeTypedDimension");
			bijlage.GetTable(202).AddFixedDimensionMapping("d-innos:InnovationIncomeSectionDimension", "d-innos:NetIncomePerIntellectualPropertyRightSectionMember");
			bijlage.GetTable(202).AddFactMapping(2, "tax-inc:GrossInnovationIncomePerIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(202).AddFactMapping(3, "tax-inc:ExpensesPerIntellectualPropertyRightCurrentTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(202).AddFactMapping(4, "tax-inc:HistoricalExpensesPerIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(202).AddFactMapping(5, "tax-inc:DeductionOneGoHistoricalExpensesPerIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");
			// DurationOfSpreadHistoricalExpensesPerIntellectualPropertyRight is the one fact in
			// table 202 given "" rather than "EUR" as unit.
			bijlage.GetTable(202).AddFactMapping(6, "tax-inc:DurationOfSpreadHistoricalExpensesPerIntellectualPropertyRight", XbrlPeriod.D, "", "");
			bijlage.GetTable(202).AddFactMapping(7, "tax-inc:DeductionSpreadHistoricalExpensesPerIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(202).AddFactMapping(8, "tax-inc:TransferNegativeResultPerIntellectualPropertyRightPreviousTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(202).AddFactMapping(9, "tax-inc:NetIncomePerIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");

            // 0474003 - vrijstelling - vrijstelling innovatie-inkomsten - gerealiseerde waarden ingericht in het jaar
            bijlage.AddTable(203);
			bijlage.GetTable(203).AddDimensionMapping(1, "d-ty:InnovationIncomeTypedDimension");
			bijlage.GetTable(203).AddFixedDimensionMapping("d-innos:InnovationIncomeSectionDimension", "d-innos:InvestmentQualifyingExpensesRealisedIntellectualPropertyRightSectionMember");
			// DateRealisation and the description at key 6 pass "" as unit, while the realised
			// value and the two expense facts carry "EUR".
			bijlage.GetTable(203).AddFactMapping(2, "tax-inc:DateRealisation", XbrlPeriod.D, "", "");
			bijlage.GetTable(203).AddFactMapping(3, "tax-inc:RealisedValueIntellectualPropertyRight", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(203).AddFactMapping(4, "tax-inc:InvestmentQualifyingExpensesRealisedIntellectualPropertyRightPreviousTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(203).AddFactMapping(5, "tax-inc:InvestmentQualifyingExpensesRealisedIntellectualPropertyRightCurrentTaxPeriod", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(203).AddFactMapping(6, "tax-inc:DescriptionRealisedIntellectualPropertyRightProductTypeServiceProductGroupServices", XbrlPeriod.D, "", "");
        }
    }
}
