/*
 * Produces the direct VenB printout by wrapping the given AangifteManager in a new
 * AangifteVenbDirectPrintout on every call.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectPrintoutFactory : IVenbDirectPrintoutFactory
    {
        public IPrintout Create(AangifteManager aangifteManager)
        {
            return new AangifteVenbDirectPrintout(aangifteManager);
        }
    }
}
