/*
 * Parameterless factory that produces the IPrintout for ingevulde hoofdaangifte rubrieken.
 */
using Velrorel.Biztax.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IIngevuldeHoofdaangifteRubriekenPrintoutFactory {
        IPrintout Create();
    }
}
