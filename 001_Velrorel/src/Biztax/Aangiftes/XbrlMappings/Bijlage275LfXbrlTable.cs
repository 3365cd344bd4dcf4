/*
 * Registers a single bijlage-level fact, MandatoryLocalFileTransferPricing under key 1, with
 * XbrlPeriod.D and "" as unit.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275LFXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 

            bijlage.AddFactMapping(1, "tax-inc:MandatoryLocalFileTransferPricing", XbrlPeriod.D, "", "");
        }
    }
}
