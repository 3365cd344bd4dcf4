/*
 * Parameterless factory that produces the hoofdaangifte IPrintout.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IHoofdaangiftePrintoutFactory {
        IPrintout Create();
    }
}
