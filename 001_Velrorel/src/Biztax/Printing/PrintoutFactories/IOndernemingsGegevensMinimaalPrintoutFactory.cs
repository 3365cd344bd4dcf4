/*
 * Parameterless factory that produces the minimal ondernemingsgegevens IPrintout.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IOndernemingsGegevensMinimaalPrintoutFactory { 
        IPrintout Create();
    }
}
