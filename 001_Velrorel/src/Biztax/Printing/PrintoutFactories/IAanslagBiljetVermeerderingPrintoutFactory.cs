/*
 * Builds an IPrintout from an IAanslagBiljetVermeerdering rather than from a plain IAanslagBiljet.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IAanslagBiljetVermeerderingPrintoutFactory {
        IPrintout Create(IAanslagBiljetVermeerdering aanslagBiljet);
    }
}
