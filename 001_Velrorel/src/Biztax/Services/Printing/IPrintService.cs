/*
 * Combines the hoofdaangifte and beknopt print services and adds a Print method that takes an
 * IPrintoutSelectie and a PrintLanguage.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {

    public interface IPrintService :
        IHoofdAangiftePrintService,
        IBerekeningBeknoptPrintService {
        void Print(IPrintoutSelectie printoutSelectie, PrintLanguage language);
    }

}
