/*
 * Each Create call wraps the given AangifteManager in a new direct Venb printout.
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
