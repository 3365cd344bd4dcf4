/*
 * Sets up table 56 of the 328.l bijlage the way Bijlage328KXbrlTable sets up table 55, but with
 * the renunciation member on the depreciation method dimension and no annuity fact.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage328LXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// 328.l
        /// Hardcoded mapping.
        /// Andere werkwijze: met non-fraction facts met een dimension en meerdere context elements werken in de rapporten
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(56);

            bijlage.GetTable(56)
                .AddFixedDimensionMapping("d-depm:DepreciationMethodDimension", "d-depm:RenunciationDegressiveDepreciationMethodMember");

            // Keys 2 and 1 map to the nature and description typed dimensions, the same keys as in
            // table 55.
            bijlage.GetTable(56).AddDimensionMapping(2, "d-ty:NatureTypedDimension");
            bijlage.GetTable(56).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");

            // Without the annuity fact, the date and the value move to keys 4 and 5, one lower
            // than in table 55; the value keeps unit EUR.
            bijlage.GetTable(56).AddFactMapping(3, "tax-inc:UsefulEconomicLifeInYears", XbrlPeriod.D, "U-Pure", "");
            bijlage.GetTable(56).AddFactMapping(4, "tax-inc:DateAcquisitionInvestment", XbrlPeriod.D, "", "");
            bijlage.GetTable(56).AddFactMapping(5, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "");
        }
    }
}
