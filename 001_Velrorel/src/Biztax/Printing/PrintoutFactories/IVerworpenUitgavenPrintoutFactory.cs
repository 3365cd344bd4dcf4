/*
 * Builds the verworpen uitgaven IPrintout from the printNietIngevuldeDetails flag and a print
 * language.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories {
    public interface IVerworpenUitgavenPrintoutFactory {
        IPrintout Create(bool printNietIngevuldeDetails, PrintLanguage language);
    }
}
