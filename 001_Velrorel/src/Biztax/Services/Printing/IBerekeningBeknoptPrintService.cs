/*
 * Prints the beknopt form with berekening for a print selection in a given PrintLanguage.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {
    public interface IBerekeningBeknoptPrintService {
        void PrintBeknoptMetBerekening(IPrintoutSelectie printoutSelectie, PrintLanguage language);
    }
}
