/*
 * Prints a VenbDirect IAangifte on its own.
 */
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Services.Printing {
    public interface IVenbDirectPintService {
        void PrintVenbDirectAsStandAlone(IAangifte aangifteVenbDirect);
    }
}
