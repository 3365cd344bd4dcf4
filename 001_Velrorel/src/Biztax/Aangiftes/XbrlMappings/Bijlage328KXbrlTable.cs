/*
 * Sets up table 55 of the 328.k bijlage: the whole table carries the degressive depreciation
 * method member as a fixed dimension, keys 1 and 2 become typed dimension values, and keys 3 to 6
 * become facts with period D.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage328KXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// 328.k
        /// Hardcoded mapping.
        /// Andere werkwijze: met non-fraction facts met een dimension en meerdere context elements werken in de rapporten
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(55);

            // Each later step fetches the table again through GetTable(55), so that number has to
            // stay equal to the one given to AddTable.
            bijlage.GetTable(55)
                .AddFixedDimensionMapping("d-depm:DepreciationMethodDimension", "d-depm:DegressiveDepreciationMethodMember");

            bijlage.GetTable(55).AddDimensionMapping(2, "d-ty:NatureTypedDimension");
            bijlage.GetTable(55).AddDimensionMapping(1, "d-ty:DescriptionTypedDimension");

            // Life in years and annuity use unit U-Pure, the acquisition date has an empty unit,
            // and only the acquisition value is in EUR.
            bijlage.GetTable(55).AddFactMapping(3, "tax-inc:UsefulEconomicLifeInYears", XbrlPeriod.D, "U-Pure", "");
            bijlage.GetTable(55).AddFactMapping(4, "tax-inc:AnnuityDegressiveDepreciation", XbrlPeriod.D, "U-Pure", "");
            bijlage.GetTable(55).AddFactMapping(5, "tax-inc:DateAcquisitionInvestment", XbrlPeriod.D, "", "");
            bijlage.GetTable(55).AddFactMapping(6, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR", "");
            
        }
    }
}
