/*
 * Adds two numbered tables, 20 and 21, to a supplied XbrlBijlage for capital gains with the asset
 * type fixed to the corporate vehicle member. Table 20 keys each row by the typed capital gain
 * dimension in number 1 and maps numbers 2 to 13 to facts. Table 21 keys its rows by the capital
 * gain and reinvestment dimensions and maps numbers 3 to 6 to facts.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage276NXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			// AddTable must register table 20 before the GetTable(20) calls below add mappings to
			// it.
			bijlage.AddTable(20);
			bijlage.GetTable(20).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			// The 276P mapping builds the same tables under other table numbers, with
			// RiverVesselMember in place of this member.
			bijlage.GetTable(20).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:CorporateVehicleMember");
			bijlage.GetTable(20).AddFactMapping(2, "tax-inc:Description", XbrlPeriod.D, "", "");
			bijlage.GetTable(20).AddFactMapping(3, "tax-inc:DateInvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(20).AddFactMapping(4, "tax-inc:DateRealisation", XbrlPeriod.D, "", "");
			// Table 15 of the 276K mapping has no DateCompensationReceipt. Because this table
			// includes it at 5, each fact that both tables share sits one number higher here, for
			// example RealisedSellingValue at 6 instead of 5. This table also leaves out the
			// monetary and non-monetary fractions and InvestmentCommitment.
			bijlage.GetTable(20).AddFactMapping(5, "tax-inc:DateCompensationReceipt", XbrlPeriod.D, "", "");
			bijlage.GetTable(20).AddFactMapping(6, "tax-inc:RealisedSellingValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(7, "tax-inc:ReceivedCompensation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(8, "tax-inc:CostRealisation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(9, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(10, "tax-inc:TaxAcceptedDepreciationsWriteDownsInvestment", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(11, "tax-inc:FiscalNetWorth", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(12, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(20).AddFactMapping(13, "tax-inc:VoluntaryRealisedCapitalGain", XbrlPeriod.D, "", "");
			// Table 21 keeps the capital gain dimension at number 1 and adds the reinvestment
			// dimension at number 2.
			bijlage.AddTable(21);
			bijlage.GetTable(21).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			bijlage.GetTable(21).AddDimensionMapping(2, "d-ty:ReinvestmentTypedDimension");
			bijlage.GetTable(21).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:CorporateVehicleMember");
			// Fact 3 here is the full RealisedCapitalGain. The reinvestment table of the 276K
			// mapping puts the non-monetary fraction at the same number.
			bijlage.GetTable(21).AddFactMapping(3, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(21).AddFactMapping(4, "tax-inc:DescriptionReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(21).AddFactMapping(5, "tax-inc:DateReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(21).AddFactMapping(6, "tax-inc:ReinvestmentValue", XbrlPeriod.D, "EUR", "");
		}
    }
}
