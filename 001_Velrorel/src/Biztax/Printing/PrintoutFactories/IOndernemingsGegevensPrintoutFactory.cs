/*
 * Parameterless factory that produces the full ondernemingsgegevens IPrintout.
 */
using Velrorel.Biztax.Printing;


namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IOndernemingsGegevensPrintoutFactory {
        IPrintout Create();
    }
}
