/*
 * Prints Biztax file information for the given IBiztaxBijlagen.
 */
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Printing {
    public interface IBiztaxBestandPrintService {
        void PrintBiztaxBestandsInfo(IBiztaxBijlagen biztaxBijlagen);
    }
}
