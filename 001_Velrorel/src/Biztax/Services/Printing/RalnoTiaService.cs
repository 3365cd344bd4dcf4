/*
 * Pairs the creation of an empty print document with saving a finished one as a PDF, through the
 * two injected factories.
 */
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Services.Printing
{
    public class RalnoTiaService : IRalnoTiaService
    {
        private readonly IPdfPrinterFactory _pdfPrinterFactory;
        private readonly IPrintDocumentFactory _printDocumentFactory;

        public RalnoTiaService(IPdfPrinterFactory pdfPrinterFactory, IPrintDocumentFactory printDocumentFactory)
        {
            _pdfPrinterFactory = pdfPrinterFactory;
            _printDocumentFactory = printDocumentFactory;
        }

        public void PrintAndSaveDocument(PrintDocument printDocument, string filename)
        {
            // A new printer is requested for each save. With PdfPrinterFactory, that means the
            // palette is read from the settings again each time.
            IPdfPrinter printer = _pdfPrinterFactory.Create();
            printer.CreatePrintoutAndSave(printDocument, filename);
        }

        public PrintDocument CreateNewPrintDocument()
        {
            return _printDocumentFactory.Create();
        }
    }
}
