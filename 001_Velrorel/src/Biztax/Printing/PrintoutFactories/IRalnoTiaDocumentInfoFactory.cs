/*
 * Parameterless factory that returns a DocumentInfo rather than an IPrintout.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IRalnoTiaDocumentInfoFactory {
        DocumentInfo Create();
    }
}
