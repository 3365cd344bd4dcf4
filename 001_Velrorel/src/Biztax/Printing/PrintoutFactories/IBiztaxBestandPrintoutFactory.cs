/*
 * Parameterless factory that produces the Biztax bestand IPrintout.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IBiztaxBestandPrintoutFactory {
        IPrintout Create();
    }
}
