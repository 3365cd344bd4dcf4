/*
 * The Rpb factory returns a printout with no content: VerworpenUitgavenRpbPrintout reports itself
 * as ingevuld and adds nothing to the document, whatever arguments Create receives.
 */
using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class VerworpenUitgavenPrintoutRpbFactory : IVerworpenUitgavenPrintoutFactory
    {
        public IPrintout Create(bool printNietIngevuldeDetails, PrintLanguage language)
        {
            return new VerworpenUitgavenRpbPrintout();
        }


        public class VerworpenUitgavenRpbPrintout : IPrintout
        {
            public bool IsIngevuld => true;

            public void AddTo(PrintDocument doc)
            {
            }
        }
    }


}
