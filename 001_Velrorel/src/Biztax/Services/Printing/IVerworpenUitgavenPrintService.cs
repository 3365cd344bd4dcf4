/*
 * Prints the verworpen uitgaven according to an IPrintoutSelectie in a given PrintLanguage.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {

    public interface IVerworpenUitgavenPrintService {
        void PrintVerworpenUitgaven(IPrintoutSelectie printoutSelectie, PrintLanguage language);
    }

}
