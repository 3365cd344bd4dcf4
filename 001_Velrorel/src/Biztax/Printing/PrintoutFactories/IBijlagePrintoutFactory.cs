/*
 * Builds the IPrintout for one bijlage, selected by its BiztaxAangifteNummers value.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IBijlagePrintoutFactory {

        IPrintout Create(BiztaxAangifteNummers aangifteNummer);
    }
}
