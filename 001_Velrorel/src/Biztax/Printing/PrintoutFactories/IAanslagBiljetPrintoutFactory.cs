/*
 * Builds an IPrintout from an IAanslagBiljet, one of several single-purpose printout factories.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IAanslagBiljetPrintoutFactory {
        IPrintout Create(IAanslagBiljet aanslagBiljet);
    }
}
