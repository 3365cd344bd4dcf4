/*
 * Adds table 35 to an XbrlBijlage. The date typed dimension goes under 1 and the nature typed
 * dimension under 2, called in reverse order, followed by three facts under 3 to 5, of which only
 * the payment amount is in "EUR".
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275FXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(35);
            bijlage.GetTable(35).AddDimensionMapping(2, "d-ty:NatureTypedDimension");
            bijlage.GetTable(35).AddDimensionMapping(1, "d-ty:DateTypedDimension");
            bijlage.GetTable(35).AddFactMapping(3, "tax-inc:StateName", XbrlPeriod.D);
            bijlage.GetTable(35).AddFactMapping(4, "tax-inc:BeneficiaryPaymentCertainState", XbrlPeriod.D);
            bijlage.GetTable(35).AddFactMapping(5, "tax-inc:PaymentCertainState", XbrlPeriod.D, "EUR");
        }
    }
}
