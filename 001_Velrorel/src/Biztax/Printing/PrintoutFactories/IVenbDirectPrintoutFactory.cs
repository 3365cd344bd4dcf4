/*
 * Builds the Venb direct IPrintout from a given AangifteManager instance.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IVenbDirectPrintoutFactory {
        IPrintout Create(AangifteManager aangifteManager);
    }
}
