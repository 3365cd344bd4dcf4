/*
 * Turns a PrintDocument into a PDF file on disk and opens it. CreatePrintoutAndSave converts each
 * print section into a PdfDocument section through the Converter. PdfEngine then lays the sections
 * out on pages and adds footers unless DisableFooter is set, and the file is written under
 * SavePath. If writing fails, the save dialog is shown repeatedly until the save succeeds or the
 * user cancels.
 */
using System;
using System.IO;
using NLog;
using Velrorel.PdfPrinting.Converters;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using WelmeNex.Velrorel.Utility;
using ceTe.DynamicPDF;

namespace Velrorel.PdfPrinting
{
    public class PdfPdfPrinter : IPdfPrinter
    {

        static Logger Logger = LogManager.GetCurrentClassLogger();

        readonly PdfEngine _engine;
        readonly Converter _converter;
        readonly IPdfOpslaanDialogService _pdfOpslaanDialogService;

        /// <summary>
        /// Setting DocumentInfo on the shared converter makes that converter's later footers use
        /// this info. With no dialog service given, the WinForms one is used. If RalnoTiaoutPath is
        /// missing and cannot be created, DossierAjrPath is used without any further check.
        /// </summary>
        public PdfPdfPrinter(PdfEngine engine, Converter converter, DocumentInfo info, IPdfOpslaanDialogService pdfOpslaanDialogService = null)
        {
            _engine = engine;
            _converter = converter;
            _converter.DocumentInfo = info;

            if (pdfOpslaanDialogService == null)
                pdfOpslaanDialogService = new PdfOpslaanDialogSerivceWinforms();

            _pdfOpslaanDialogService = pdfOpslaanDialogService;

            SavePath = info.RalnoTiaoutPath;
            SaveFilePrefix = string.Empty;

            if (!Directory.Exists(SavePath))
            {
                try
                {
                    Directory.CreateDirectory(SavePath);
                }
                catch (Exception)
                {
                    SavePath = info.DossierAjrPath; 
                }
            }
        }

        #region Properties

        public string SavePath { get; set; }
        public string SaveFilePrefix { get; set; }

        #endregion

        #region PrintMethodes

        public ceTe.DynamicPDF.PageElements.Table2 GetPageHeader(PageDimensions pageDim, int currPage, int maxPages, string section, string documentTitle)
        {
            return _converter.GetPageHeader(pageDim, currPage, maxPages, section, documentTitle);
        }

        public void CreatePrintoutAndSave(PrintDocument printDocument, string fileName)
        {
            var pdfDoc = new PdfDocument
            {
                DocumentTitle = printDocument.DocumentTitle
            };
            ConvertToPdfDocument(printDocument, pdfDoc);

            var doc = new Document();

            _engine.Process(doc, pdfDoc);

            if (!_engine.DisableFooter)
                _engine.AddPageFooters(doc, _converter);

            // SaveFilePrefix is empty unless it is set after construction, so by default the file
            // name is used as given.
            SavePdf(Path.Combine(SavePath, SaveFilePrefix + fileName), doc);
        }

        private void SavePdf(string file, Document doc)
        {
            try
            {
                if (TrySavePdf(doc, file))
                {

                }
                else
                {
                    // Each dialog attempt draws the same Document again under the chosen name. A
                    // failed result reopens the dialog; a created or cancelled result ends the
                    // loop.
                    var result = _pdfOpslaanDialogService.ShowDialog((filename) => TrySavePdf(doc, filename), file);
                    while (result == BestandOpslaanDialogResult.Mislukt)
                    {
                        result = _pdfOpslaanDialogService.ShowDialog((filename) => TrySavePdf(doc, filename), file);
                    }
                }
            }
            catch (Exception)
            {
                // Reached only when something outside TrySavePdf throws, because TrySavePdf
                // catches its own exceptions.
                ExternalProgram.ShowPDFSaveError(file);
            }
        }

        /// <summary>
        /// Returns false rather than throwing, whether drawing the file or opening it failed.
        /// </summary>
        private bool TrySavePdf(Document doc, string file)
        {
            try
            {
                doc.Draw(file);
                ExternalProgram.StartProgram(file);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Warn(string.Format("Save pdf to file {0} failed!\n{1}", file, ex));
                return false;
            }

        }

        private void ConvertToPdfDocument(PrintDocument printDocument, PdfDocument pdfDocument)
        {
            foreach (var section in printDocument.Sections)
            {
                var pdfSection = pdfDocument.NewSection(section.IsPageOrientationPortrait, section.StartOnNewPage);
                pdfSection.SectionTitle = section.SectionTitle;

                // This page is built only to read the section's dimensions for the converter; it
                // is never added to a document.
                var dim = _engine.NewPage(pdfSection).Dimensions;
                // Only Table and Textblock elements are converted; any other element type is left
                // out of the PDF.
                foreach (var printElement in section.Elements)
                {
                    if (printElement is Table)
                    {
                        foreach (var t in _converter.Convert(dim, printElement as Table, section.PrintStyle))
                        {
                            pdfSection.AddElement(t);
                        }
                    }
                    else if (printElement is Textblock)
                    {
                        foreach (var text in _converter.Convert(dim, printElement as Textblock, section.PrintStyle))
                        {
                            pdfSection.AddElement(text);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
