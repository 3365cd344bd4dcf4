/*
 * Prints a single bijlage on its own. A new Biztax-style document receives that one bijlage
 * printout and is printed and saved under a name built from the bijlage number.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Printing;
using System;

namespace Velrorel.Biztax.Services.Printing
{
    public class BijlagePrintService : IBijlagePrintService
    {
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IBijlagePrintoutFactory _bijlagePrintoutFactory;

        public BijlagePrintService(IRalnoTiaService ralnoTiaService, IBijlagePrintoutFactory bijlagePrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _bijlagePrintoutFactory = bijlagePrintoutFactory;
        }

        public void PrintBijlageAsStandAlone(BiztaxAangifteNummers aangifteNummer)
        {
            var printDocument = _ralnoTiaService.CreateNewPrintDocument();
            printDocument.DefaultPrintStyle = PrintStyles.Biztax;

            var bijlage = _bijlagePrintoutFactory.Create(aangifteNummer);
            // The bijlage is added whether or not it is filled in; there is no IsIngevuld check
            // here, unlike in the other print services.
            bijlage.AddTo(printDocument);

            _ralnoTiaService.PrintAndSaveDocument(printDocument, GetPdfName(aangifteNummer));
        }

        private static String GetPdfName(BiztaxAangifteNummers aangifteNummer)
        {
            // An enum value formats as its member name, so Aangifte275A gives
            // "bijlageAangifte275A.pdf".
            return String.Format("bijlage{0}.pdf", aangifteNummer);
        }
    }
}
