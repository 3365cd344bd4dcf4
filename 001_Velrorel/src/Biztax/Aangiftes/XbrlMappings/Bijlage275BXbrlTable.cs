/*
 * Adds tables 5 and 6 to an XbrlBijlage. Both pair a numbered capital gain typed dimension with an
 * asset type dimension that AddFixedDimensionMapping sets to the sea vessel member, using a member
 * name and no integer. Table 5 maps a description, two dates and five amounts. Table 6 adds a
 * reinvestment dimension and maps the reinvestment details.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275BXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(5);
            bijlage.GetTable(5).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
            bijlage.GetTable(5).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:SeaVesselMember");
            // The description and the two date concepts pass neither a period nor a unit, unlike
            // the amounts below, which pass XbrlPeriod.D and "EUR".
            bijlage.GetTable(5).AddFactMapping(2, "tax-inc:Description");
            bijlage.GetTable(5).AddFactMapping(3, "tax-inc:DateInvestment");
            bijlage.GetTable(5).AddFactMapping(4, "tax-inc:DateRealisation");
            bijlage.GetTable(5).AddFactMapping(5, "tax-inc:RealisedSellingValue", XbrlPeriod.D, "EUR");
            bijlage.GetTable(5).AddFactMapping(6, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR");
            bijlage.GetTable(5).AddFactMapping(7, "tax-inc:TaxAcceptedDepreciationsWriteDownsInvestment", XbrlPeriod.D, "EUR");
            bijlage.GetTable(5).AddFactMapping(8, "tax-inc:FiscalNetWorth", XbrlPeriod.D, "EUR");
            bijlage.GetTable(5).AddFactMapping(9, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR");

            bijlage.AddTable(6);
            // Here the fixed dimension is added before the numbered ones, the reverse of table 5.
            bijlage.GetTable(6).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:SeaVesselMember");
            bijlage.GetTable(6).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
            bijlage.GetTable(6).AddDimensionMapping(2, "d-ty:ReinvestmentTypedDimension");
            bijlage.GetTable(6).AddFactMapping(3, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR");
            bijlage.GetTable(6).AddFactMapping(4, "tax-inc:DescriptionReinvestment");
            bijlage.GetTable(6).AddFactMapping(5, "tax-inc:DateReinvestment");
            bijlage.GetTable(6).AddFactMapping(6, "tax-inc:ReinvestmentValue", XbrlPeriod.D, "EUR");
        }
    }
}
