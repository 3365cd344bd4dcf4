/*
 * Delegates printing wholly to PrintReclameBanner.Print with the stored language; it opens no
 * section itself, and IsIngevuld is always true.
 */
using Velrorel.Printing;
using Velrorel.Printing.Reclame;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De reclamebanner in de taal van de afdruk.
    /// </summary>
    public class ReclameBannerPrintout : IPrintout
    {
        private readonly PrintLanguage _printLanguage;

        public ReclameBannerPrintout(PrintLanguage printLanguage)
        {
            _printLanguage = printLanguage;
        }

        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            PrintReclameBanner.Print(doc, _printLanguage);
        }
    }
}
