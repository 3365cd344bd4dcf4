/*
 * Prints the full Biztax return. A Biztax-style document is marked with the VoorlopigeVersie text
 * and receives the OndernemingsGegevens printout and the hoofdaangifte printout. It then receives
 * each bijlage from a fixed list of 27 that the factory returns and that is filled in. Finally the
 * document is printed and saved under the PrintPDFBiztax text plus ".pdf".
 */
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using System;
using ColumnHeadersTxt = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt;

namespace Velrorel.Biztax.Services.Printing
{
    /// <summary>
    /// The fields are readonly and set once, and each PrintAangifte call builds a separate
    /// document.
    /// </summary>
    public class HoofdAangiftePrintService : IHoofdAangiftePrintService
    {
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IOndernemingsGegevensPrintoutFactory _ondernemingsGegevensPrintoutFactory;
        private readonly IHoofdaangiftePrintoutFactory _hoofdaangiftePrintoutFactory;
        private readonly IBijlagePrintoutFactory _bijlagePrintoutFactory;

        public HoofdAangiftePrintService(IRalnoTiaService ralnoTiaService,
                                         IOndernemingsGegevensPrintoutFactory ondernemingsGegevensPrintoutFactory,
                                         IHoofdaangiftePrintoutFactory hoofdaangiftePrintoutFactory,
                                         IBijlagePrintoutFactory bijlagePrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _ondernemingsGegevensPrintoutFactory = ondernemingsGegevensPrintoutFactory;
            _hoofdaangiftePrintoutFactory = hoofdaangiftePrintoutFactory;
            _bijlagePrintoutFactory = bijlagePrintoutFactory;
        }

        public void PrintAangifte(PrintLanguage language)
        {
            var printDocument = _ralnoTiaService.CreateNewPrintDocument();
            // Uses the Biztax default style, as the single-bijlage and BiztaxBestand services do,
            // rather than Gewoonstelsel.
            printDocument.DefaultPrintStyle = PrintStyles.Biztax;

            // The VoorlopigeVersie entry of the document info is set from the RalnoTia
            // InlineResource text before any section is added.
            printDocument.DocumentInfo.VoorlopigeVersie = RalnoTia.Core.Translations.InlineResource.VoorlopigeVersie;

            // The OndernemingsGegevens and hoofdaangifte printouts always come first, in this
            // order, ahead of any bijlage.
            _ondernemingsGegevensPrintoutFactory.Create().AddTo(printDocument);
            _hoofdaangiftePrintoutFactory.Create().AddTo(printDocument);
            // These 27 calls fix the bijlage order, with Aangifte275LF first and
            // AangifteConventions last; moving a call moves that bijlage within the document.
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275LF);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275A);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte204_3);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275B);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275K);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276K);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276N);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276P);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275SE);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275C);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275F);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275P);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275R);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275U);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275W);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276T);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276W1);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276W2);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276W3);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte276W4);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275Inno);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte328K);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte328L);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte275COV);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte274APT8);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.Aangifte274APT9);
            AddBijlageIndienIngevuld(printDocument, BiztaxAangifteNummers.AangifteConventions);


            _ralnoTiaService.PrintAndSaveDocument(printDocument, GetPdfName());
        }

        /// <summary>
        /// Skips a number when the factory returns null or the printout's IsIngevuld is false, so
        /// bijlagen that are not filled in add nothing.
        /// </summary>
        private void AddBijlageIndienIngevuld(PrintDocument printDocument, BiztaxAangifteNummers aangifteNummer)
        {
            var bijlage = _bijlagePrintoutFactory.Create(aangifteNummer);
            // The null test runs first, so IsIngevuld is never read on a missing printout.
            if (bijlage != null && bijlage.IsIngevuld)
                bijlage.AddTo(printDocument);
        }

        private static string GetPdfName()
        {
            // The name is the ColumnHeadersTxt.PrintPDFBiztax text plus ".pdf", so editing that
            // resource text renames the file.
            return String.Format("{0}.pdf", ColumnHeadersTxt.PrintPDFBiztax);
        }
    }
}
