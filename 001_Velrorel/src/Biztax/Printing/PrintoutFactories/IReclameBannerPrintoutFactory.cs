/*
 * Builds the reclame banner IPrintout for the given PrintLanguage.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IReclameBannerPrintoutFactory {
        IPrintout Create(PrintLanguage printLanguage);
    }
}
