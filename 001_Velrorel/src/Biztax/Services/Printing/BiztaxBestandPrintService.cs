/*
 * Prints the BiztaxBestand printout alone. A new Biztax-style document receives that single
 * section and is printed and saved under the PrintPDFBiztax text plus ".pdf".
 */
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using ColumnHeadersTxt = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt;

namespace Velrorel.Biztax.Services.Printing
{
    public class BiztaxBestandPrintService : IBiztaxBestandPrintService
    {
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IBiztaxBestandPrintoutFactory _biztaxBestandPrintoutFactory;

        public BiztaxBestandPrintService(IRalnoTiaService ralnoTiaService, IBiztaxBestandPrintoutFactory biztaxBestandPrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _biztaxBestandPrintoutFactory = biztaxBestandPrintoutFactory;
        }

        public void PrintBiztaxBestandsInfo(IBiztaxBijlagen biztaxBijlagen)
        {
            // A new document is created on every call, and nothing carries over between calls.
            var printDocument = _ralnoTiaService.CreateNewPrintDocument();
            printDocument.DefaultPrintStyle = PrintStyles.Biztax;

            var biztaxBestandPrintout = _biztaxBestandPrintoutFactory.Create();
            biztaxBestandPrintout.AddTo(printDocument);

            _ralnoTiaService.PrintAndSaveDocument(printDocument, GetPdfName());
        }

        private static string GetPdfName()
        {
            // Produces the same file name as HoofdAangiftePrintService, since both format
            // ColumnHeadersTxt.PrintPDFBiztax the same way.
            return string.Format("{0}.pdf", ColumnHeadersTxt.PrintPDFBiztax);
        }
    }
}
