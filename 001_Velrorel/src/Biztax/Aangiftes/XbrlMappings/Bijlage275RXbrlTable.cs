/*
 * Registers two tables, 46 and 47, on the given bijlage and maps ids in them to tax-inc concepts.
 * Each fact mapping is pinned to one of the TaxPeriod-0, TaxPeriod-1 or TaxPeriod-2 members of the
 * period dimension. Both tables share a fixed asset-type dimension for tangible and intangible
 * fixed assets. Table 47 also maps two typed dimensions: description and acquisition date.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// Keeps no fields, so AddTo only writes into the bijlage it receives, and calling it twice on
    /// one bijlage repeats every AddTable and mapping call.
    /// </summary>
    public class Bijlage275RXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // Each table is added before GetTable fetches it to attach its mappings.
            bijlage.AddTable(46);
            bijlage.GetTable(46).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:TangibleIntangibleFixedAssetsMember");
            bijlage.GetTable(46).AddFactMapping(1001, "tax-inc:ExemptInvestmentReserveOverview", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.GetTable(46).AddFactMapping(1002, "tax-inc:ExemptInvestmentReserveOverview", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.GetTable(46).AddFactMapping(1003, "tax-inc:ExemptInvestmentReserveOverview", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            // The FinalDateInvestment ids 1004 to 1006 pass an empty unit string, where the amount
            // rows pass EUR.
            bijlage.GetTable(46).AddFactMapping(1004, "tax-inc:FinalDateInvestment", XbrlPeriod.D, "", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.GetTable(46).AddFactMapping(1005, "tax-inc:FinalDateInvestment", XbrlPeriod.D, "", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.GetTable(46).AddFactMapping(1006, "tax-inc:FinalDateInvestment", XbrlPeriod.D, "", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            // Previous-period investments are mapped only for TaxPeriod-1 and TaxPeriod-2 (ids
            // 1007 and 1008), with no TaxPeriod-0 entry.
            bijlage.GetTable(46).AddFactMapping(1007, "tax-inc:InvestmentsPreviousInvestmentReserveTaxPeriod", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.GetTable(46).AddFactMapping(1008, "tax-inc:InvestmentsPreviousInvestmentReserveTaxPeriod", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
            bijlage.GetTable(46).AddFactMapping(1009, "tax-inc:InvestBalance", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.GetTable(46).AddFactMapping(1010, "tax-inc:InvestBalance", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.GetTable(46).AddFactMapping(1011, "tax-inc:InvestBalance", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");

            bijlage.AddTable(47);
            bijlage.GetTable(47).AddFixedDimensionMapping("d-asst:AssetTypeDimension", "d-asst:TangibleIntangibleFixedAssetsMember");
            // Both typed dimensions are mapped before the facts, keyed by the numbers 2 and 1.
            bijlage.GetTable(47).AddDimensionMapping(2, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(47).AddDimensionMapping(1, "d-ty:AcquisitionDateTypedDimension");
            // Ids 3, 4 and 5 map one concept to TaxPeriod-0, TaxPeriod-1 and TaxPeriod-2, in that
            // order.
            bijlage.GetTable(47).AddFactMapping(3, "tax-inc:InvestmentCurrentTaxPeriod", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");
            bijlage.GetTable(47).AddFactMapping(4, "tax-inc:InvestmentCurrentTaxPeriod", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-1Member");
            bijlage.GetTable(47).AddFactMapping(5, "tax-inc:InvestmentCurrentTaxPeriod", XbrlPeriod.D, "EUR", "").AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-2Member");
        }
    }
}
