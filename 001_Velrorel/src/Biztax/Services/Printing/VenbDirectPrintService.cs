/*
 * Prints a single aangifte supplied by the caller as its own PDF. A new print document gets the
 * Gewoonstelsel style, is filled by the printout built from that aangifte, and is saved under a
 * translated file name.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing
{
    public class VenbDirectPrintService : IVenbDirectPintService
    {
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IVenbDirectPrintoutFactory _venbDirectPrintoutFactory;

        public VenbDirectPrintService(IRalnoTiaService ralnoTiaService, IVenbDirectPrintoutFactory venbDirectPrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _venbDirectPrintoutFactory = venbDirectPrintoutFactory;
        }

        public void PrintVenbDirectAsStandAlone(IAangifte aangifteVenbDirect)
        {
            PrintDocument pd = _ralnoTiaService.CreateNewPrintDocument();
            pd.DefaultPrintStyle = PrintStyles.Gewoonstelsel;

            // The aangifte is wrapped in a new AangifteManager on every print, and the factory
            // builds the printout from that wrapper.
            IPrintout printVenbDirect = _venbDirectPrintoutFactory.Create(new AangifteManager(aangifteVenbDirect));
            printVenbDirect.AddTo(pd);

            _ralnoTiaService.PrintAndSaveDocument(pd, GetPdfName());
        }

        /// <summary>
        /// The name comes from ColumnHeadersTxt, so it is in whatever culture that class has at
        /// that moment, with ".pdf" appended.
        /// </summary>
        private static string GetPdfName()
        {
            return
                string.Format("{0}.pdf", ColumnHeadersTxt.PrintPDFVenbDirect);
        }
    }
}
