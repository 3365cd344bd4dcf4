/*
 * Fluent helpers configure an XbrlTabel's rubrieken. Rubrieken 1 and 2 become typed dimensions,
 * and later rubrieken become facts: numeric facts carry unit EUR, string facts carry an empty
 * unit, and both default to period D. Each helper returns the same table so that calls can be
 * chained.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public static class XbrlMappingExtensionMethods
    {
        public static XbrlTabel AddDetailVuDimensionMapping(this XbrlTabel table)
        {
            table.AddDimensionMapping(1, "d-ty:NatureTypedDimension");
            table.AddDimensionMapping(2, "d-ty:DescriptionTypedDimension");
            return table;
        }

        public static XbrlTabel WithNumericFactMapping(this XbrlTabel table, int rubriek, string concept, XbrlPeriod period = XbrlPeriod.D)
        {
            table.AddFactMapping(rubriek, concept, period, "EUR", "");
            return table;
        }

        public static XbrlTabel WithStringFactMapping(this XbrlTabel table, int rubriek, string concept, XbrlPeriod period = XbrlPeriod.D)
        {
            table.AddFactMapping(rubriek, concept, period, "", "");
            return table;
        }

        /// <summary>
        /// Rubrieken 3 and 4 map to the concept with Bruto and Pct appended, under tmxmlns. Rubriek
        /// 5 maps to the bare concept under tax-inc, or under tmxmlns when biztaxNetto is false.
        /// </summary>
        public static XbrlTabel AddDetailVuKostPctBedrag(this XbrlTabel table, string concept, bool biztaxNetto = true)
        {
            return AddDetailVuDimensionMapping(table)
                .WithNumericFactMapping(3, "tmxmlns:" + concept + "Bruto")
                .WithNumericFactMapping(4, "tmxmlns:" + concept + "Pct")
                .WithNumericFactMapping(5, (biztaxNetto ? "tax-inc" : "tmxmlns") + ":" + concept);
        }
    }
}
