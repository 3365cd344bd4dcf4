/*
 * Parameterless factory that produces the memo IPrintout.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IMemoPrintoutFactory {
        IPrintout Create();
    }
}
