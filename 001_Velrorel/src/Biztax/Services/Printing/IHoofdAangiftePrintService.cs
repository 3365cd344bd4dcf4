/*
 * Prints the hoofdaangifte in the given PrintLanguage.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {

    public interface IHoofdAangiftePrintService {

        void PrintAangifte(PrintLanguage language);

    }
}
