/*
 * Prints the verworpen uitgaven as a separate PDF. One new print document receives the minimal
 * OndernemingsGegevens printout first, then the verworpen-uitgaven printout, and is then saved.
 * The selection decides whether the factory gets true or false for the detail lines.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing
{
    public class VerworpenUitgavenPrintService : IVerworpenUitgavenPrintService
    {
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IOndernemingsGegevensMinimaalPrintoutFactory
            _ondernemingsGegevensPrintoutFactory;
        private readonly IVerworpenUitgavenPrintoutFactory _verworpenUitgavenPrintoutFactory;

        public VerworpenUitgavenPrintService(IRalnoTiaService ralnoTiaService,
            IOndernemingsGegevensMinimaalPrintoutFactory ondernemingsGegevensPrintoutFactory,
            IVerworpenUitgavenPrintoutFactory verworpenUitgavenPrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _ondernemingsGegevensPrintoutFactory = ondernemingsGegevensPrintoutFactory;
            _verworpenUitgavenPrintoutFactory = verworpenUitgavenPrintoutFactory;
        }

        private static string GetPdfName()
        {
            return
                string.Format("{0}.pdf", ColumnHeadersTxt.PrintPDFVu);
        }


        public void PrintVerworpenUitgaven(IPrintoutSelectie printoutSelectie, PrintLanguage language)
        {
            PrintDocument pd = _ralnoTiaService.CreateNewPrintDocument();
            pd.DefaultPrintStyle = PrintStyles.Gewoonstelsel;
            // VoorlopigeVersie is set on the document info here, after the document factory has
            // created it.
            pd.DocumentInfo.VoorlopigeVersie = RalnoTia.Core.Translations.InlineResource.VoorlopigeVersie;

            // The OndernemingsGegevens section is added first, so it comes before the
            // verworpen-uitgaven printout in the document.
            IPrintout ondernemingsGegevens = _ondernemingsGegevensPrintoutFactory.Create();
            ondernemingsGegevens.AddTo(pd);

            // The flag is inverted: when VerworpenUitgavenEnkelIngevuldeDetaillijnen is true, the
            // factory gets false; when it is false, the factory gets true.
            IPrintout printVU = _verworpenUitgavenPrintoutFactory.Create(!printoutSelectie.VerworpenUitgavenEnkelIngevuldeDetaillijnen, language);
            printVU.AddTo(pd);
            // The file name is read from ColumnHeadersTxt at the moment of saving, so it follows
            // that class's culture at that point.
            _ralnoTiaService.PrintAndSaveDocument(pd, GetPdfName());
        }
    }
}
