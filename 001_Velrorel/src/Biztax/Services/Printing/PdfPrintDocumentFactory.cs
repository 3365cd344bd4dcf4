/*
 * Builds a PrintDocument around whatever document info the injected factory's Create returns,
 * calling that factory once per Create.
 */
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing
{
    public class PdfPrintDocumentFactory : IPrintDocumentFactory
    {
        private readonly IRalnoTiaDocumentInfoFactory _ralnoTiaDocumentInfoFactory;

        public PdfPrintDocumentFactory(IRalnoTiaDocumentInfoFactory ralnoTiaDocumentInfoFactory)
        {
            _ralnoTiaDocumentInfoFactory = ralnoTiaDocumentInfoFactory;
        }

        public PrintDocument Create()
        {
            return new PrintDocument(_ralnoTiaDocumentInfoFactory.Create());
        }
    }
}
