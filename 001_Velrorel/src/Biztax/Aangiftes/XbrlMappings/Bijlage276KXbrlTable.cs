/*
 * Builds two numbered tables, 15 and 16, on a supplied XbrlBijlage and fills each with numbered
 * mappings. In each table the lowest numbers go to typed dimensions, and a single asset type
 * member is set without a number. The remaining numbers map to XBRL facts with a period and a
 * unit. Table 15 is keyed by the capital gain dimension alone. Table 16 is keyed by both the
 * capital gain and the reinvestment dimension, so its rows share their capital gain key with rows
 * of table 15.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage276KXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			// Each table is created with AddTable, and every later GetTable call finds it again by
			// the same number. A different number in any of those calls would target a different
			// table.
			bijlage.AddTable(15);
			// Number 1 is a typed dimension rather than a fact, so the facts of table 15 start at
			// 2.
			bijlage.GetTable(15).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			// This mapping has no number, unlike the other mappings in the table. It pairs the
			// asset type dimension with one member for the whole table.
			bijlage.GetTable(15).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:TangibleIntangibleFixedAssetsMember");
			bijlage.GetTable(15).AddFactMapping(2, "tax-inc:Description", XbrlPeriod.D, "", "");
			bijlage.GetTable(15).AddFactMapping(3, "tax-inc:DateInvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(15).AddFactMapping(4, "tax-inc:DateRealisation", XbrlPeriod.D, "", "");
			bijlage.GetTable(15).AddFactMapping(5, "tax-inc:RealisedSellingValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(6, "tax-inc:ReceivedCompensation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(7, "tax-inc:CostRealisation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(8, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(9, "tax-inc:TaxAcceptedDepreciationsWriteDownsInvestment", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(10, "tax-inc:FiscalNetWorth", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(11, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(12, "tax-inc:MonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(15).AddFactMapping(13, "tax-inc:NonMonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			// VoluntaryRealisedCapitalGain and InvestmentCommitment pass an empty unit, like the
			// description and the dates, while the amounts above pass EUR.
			bijlage.GetTable(15).AddFactMapping(14, "tax-inc:VoluntaryRealisedCapitalGain", XbrlPeriod.D, "", "");
			bijlage.GetTable(15).AddFactMapping(15, "tax-inc:InvestmentCommitment", XbrlPeriod.D, "", "");
			bijlage.AddTable(16);
			// Numbers 1 and 2 are both dimensions in this table, so its facts start at 3.
			bijlage.GetTable(16).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			bijlage.GetTable(16).AddDimensionMapping(2, "d-ty:ReinvestmentTypedDimension");
			bijlage.GetTable(16).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:TangibleIntangibleFixedAssetsMember");
			// Fact 3 is the same concept as fact 13 of table 15, the non-monetary fraction of the
			// realised gain.
			bijlage.GetTable(16).AddFactMapping(3, "tax-inc:NonMonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(16).AddFactMapping(4, "tax-inc:DescriptionReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(16).AddFactMapping(5, "tax-inc:DateReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(16).AddFactMapping(6, "tax-inc:ReinvestmentValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(16).AddFactMapping(7, "tax-inc:RealisedSellingValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(16).AddFactMapping(8, "tax-inc:ReceivedCompensation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(16).AddFactMapping(9, "tax-inc:DepreciationsReinvestment", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(16).AddFactMapping(10, "tax-inc:DateRealisationReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(16).AddFactMapping(11, "tax-inc:TaxableCapitalGain", XbrlPeriod.D, "EUR", "");
			// ProfessionalActivityCeased closes the table and, like the dates, has no unit.
			bijlage.GetTable(16).AddFactMapping(12, "tax-inc:ProfessionalActivityCeased", XbrlPeriod.D, "", "");            
		}
    }
}
