/*
 * Parameterless factory that returns a PrintDocument.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {

    public interface IPrintDocumentFactory {
        PrintDocument Create();
    }

}
