/*
 * Parameterless factory that produces the verantwoordelijke document IPrintout.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IBiztaxVerantwoordelijkeDocumentPrintoutFactory {
        IPrintout Create();
    }
}
