/*
 * Adds tables 10 and 11 to an XbrlBijlage. Both use a capital gain typed dimension under 1 and an
 * asset type dimension fixed to the specific security member. Table 10 maps the realisation
 * details and the realised gain, together with its monetary and non-monetary fraction concepts.
 * Table 11 adds a reinvestment dimension under 2, starts from the non-monetary fraction and ends
 * with the taxable gain.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275KXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(10);
            bijlage.GetTable(10).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
            bijlage.GetTable(10).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:SpecificSecurityMember");
            bijlage.GetTable(10).AddFactMapping(2, "tax-inc:Description");
            bijlage.GetTable(10).AddFactMapping(3, "tax-inc:DateInvestment");
            bijlage.GetTable(10).AddFactMapping(4, "tax-inc:DateRealisation");
            bijlage.GetTable(10).AddFactMapping(5, "tax-inc:SellingPrice", XbrlPeriod.D, "EUR");
            bijlage.GetTable(10).AddFactMapping(6, "tax-inc:AcquisitionValue", XbrlPeriod.D, "EUR");
            bijlage.GetTable(10).AddFactMapping(7, "tax-inc:TaxAcceptedWriteDownsInvestment", XbrlPeriod.D, "EUR");
            bijlage.GetTable(10).AddFactMapping(8, "tax-inc:FiscalNetWorth", XbrlPeriod.D, "EUR");
            bijlage.GetTable(10).AddFactMapping(9, "tax-inc:RealisedCapitalGain", XbrlPeriod.D, "EUR");
            // Facts 10 and 11 pass XbrlPeriod.D and "EUR" like the other amounts. Table 11 maps
            // NonMonetaryFractionRealisedCapitalGain again, under its own integer 3.
            bijlage.GetTable(10).AddFactMapping(10, "tax-inc:MonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR");
            bijlage.GetTable(10).AddFactMapping(11, "tax-inc:NonMonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR");

            bijlage.AddTable(11);
            bijlage.GetTable(11).AddDimensionMapping(1, "d-ty:CapitalGainTypedDimension");
            bijlage.GetTable(11).AddDimensionMapping(2, "d-ty:ReinvestmentTypedDimension");
            // Unlike in table 10, the fixed dimension here follows both numbered dimensions.
            bijlage.GetTable(11).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:SpecificSecurityMember");
            bijlage.GetTable(11).AddFactMapping(3, "tax-inc:NonMonetaryFractionRealisedCapitalGain", XbrlPeriod.D, "EUR");
            bijlage.GetTable(11).AddFactMapping(4, "tax-inc:DescriptionReinvestment");
            bijlage.GetTable(11).AddFactMapping(5, "tax-inc:DateReinvestment");
            bijlage.GetTable(11).AddFactMapping(6, "tax-inc:ReinvestmentValue", XbrlPeriod.D, "EUR");
            bijlage.GetTable(11).AddFactMapping(7, "tax-inc:TaxableCapitalGain", XbrlPeriod.D, "EUR");
        }
    }
}
