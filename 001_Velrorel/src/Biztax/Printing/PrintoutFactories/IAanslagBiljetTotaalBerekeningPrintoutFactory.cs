/*
 * Builds the totaal-berekening IPrintout from an IAanslagBiljet, with the same signature as the
 * plain aanslagbiljet factory.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IAanslagBiljetTotaalBerekeningPrintoutFactory {
        IPrintout Create(IAanslagBiljet aanslagBiljet);
    }
}
