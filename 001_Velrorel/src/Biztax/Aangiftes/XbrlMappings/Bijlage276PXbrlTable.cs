/*
 * Adds two numbered tables, 25 and 26, to a supplied XbrlBijlage for capital gains with the asset
 * type fixed to the river vessel member. Table 25 keys each row by the typed capital gain
 * dimension in number 1 and maps numbers 2 to 13 to facts. Table 26 keys its rows by the capital
 * gain and reinvestment dimensions and maps numbers 3 to 6 to facts.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage276PXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			// Table 25 has to exist before any GetTable(25) call, since each of those calls looks
			// it up by that number.
			bijlage.AddTable(25);
			bijlage.GetTable(25).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			// Apart from this member and the table numbers, these tables match the ones in the
			// 276N mapping concept for concept.
			bijlage.GetTable(25).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:RiverVesselMember");
			bijlage.GetTable(25).AddFactMapping(2, "tax-inc:Description", XbrlPeriod.D, "", "");
			bijlage.GetTable(25).AddFactMapping(3, "tax-inc:DateInvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(25).AddFactMapping(4, "tax-inc:DateRealisation", XbrlPeriod.D, "", "");
			// DateCompensationReceipt at 5 pushes the selling value, compensation and later
			// amounts to numbers 6 and up.
			bijlage.GetTable(25).AddFactMapping(5, "tax-inc:DateCompensationReceipt", XbrlPeriod.D, "", "");
			bijlage.GetTable(25).AddFactMapping(6, "tax-inc:RealisedSellingValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(7, "tax-inc:ReceivedCompensation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(8, "tax-inc:CostRealisation", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(9, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(10, "tax-inc:TaxAcceptedDepreciationsWriteDownsInvestment", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(11, "tax-inc:FiscalNetWorth", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(12, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(25).AddFactMapping(13, "tax-inc:VoluntaryRealisedCapitalGain", XbrlPeriod.D, "", "");
			// Table 26 shares the capital gain dimension with table 25 at number 1, which is how
			// its reinvestment rows share a key with table 25 rows.
			bijlage.AddTable(26);
			bijlage.GetTable(26).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
			bijlage.GetTable(26).AddDimensionMapping(2, "d-ty:ReinvestmentTypedDimension");
			bijlage.GetTable(26).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:RiverVesselMember");
			// Only four facts follow the two dimensions. Fact 3 is the full realised gain.
			bijlage.GetTable(26).AddFactMapping(3, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(26).AddFactMapping(4, "tax-inc:DescriptionReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(26).AddFactMapping(5, "tax-inc:DateReinvestment", XbrlPeriod.D, "", "");
			bijlage.GetTable(26).AddFactMapping(6, "tax-inc:ReinvestmentValue", XbrlPeriod.D, "EUR", "");
		}
    }
}
