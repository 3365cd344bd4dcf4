/*
 * Maps seven patent income concepts directly onto the XbrlBijlage, without tables, under the
 * integers 1 to 7, each at XbrlPeriod.D in "EUR".
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275PXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // No AddFixedDimension is chained on these calls, unlike the direct mappings in
            // Bijlage275CXbrlTable, so no period dimension member is set on these facts here.
            bijlage.AddFactMapping(1, "tax-inc:IncomeRegisteredCorporationPatentsOwnDevelopment", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(2, "tax-inc:CorrectedIncomePatentsWhollyPartiallyObtainedThirdParty", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(3, "tax-inc:IncomePatentsWhollyPartiallyObtainedThirdParty", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(4, "tax-inc:CompensationOwedThirdPartiesPertainingPatents", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(5, "tax-inc:AmortisationAcquisitionInvestmentValuePatents", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(6, "tax-inc:CalculationBasisDeductionPatentsIncome", XbrlPeriod.D, "EUR");
            bijlage.AddFactMapping(7, "tax-inc:DeductibleDeductionPatentsIncome", XbrlPeriod.D, "EUR");
        }
    }
}
