/*
 * Adds tables 95 and 96 to an XbrlBijlage. Each has one typed description dimension under 1 and
 * one reserve concept mapped twice: under 2 at XbrlPeriod.Start and under 3 at XbrlPeriod.End,
 * both in "EUR".
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage2751AXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(95);
            bijlage.GetTable(95).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(95).AddFactMapping(2, "tax-inc:OtherReserves", XbrlPeriod.Start, "EUR");
            bijlage.GetTable(95).AddFactMapping(3, "tax-inc:OtherReserves", XbrlPeriod.End, "EUR");

            bijlage.AddTable(96);
            bijlage.GetTable(96).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");
            bijlage.GetTable(96).AddFactMapping(2, "tax-inc:OtherTaxableReserves", XbrlPeriod.Start, "EUR");
            bijlage.GetTable(96).AddFactMapping(3, "tax-inc:OtherTaxableReserves", XbrlPeriod.End, "EUR");
        }
    }
}
