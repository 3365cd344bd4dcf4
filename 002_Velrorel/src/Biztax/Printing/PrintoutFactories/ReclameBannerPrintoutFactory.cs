/*
 * A stateless factory that returns a new ReclameBannerPrintout in the requested print language on
 * each call.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class ReclameBannerPrintoutFactory : IReclameBannerPrintoutFactory
    {
        public IPrintout Create(PrintLanguage printLanguage)
        {
            return new Printouts.ReclameBannerPrintout(printLanguage);
        }
    }
}
