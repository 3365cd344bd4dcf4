/*
 * Prints a PrintDocument through PdfPdfPrinter to a PDF file in the temp folder and reads the text
 * back with PdfPig. A second test checks that a section drops a table with nothing to show. Checks
 * on text that spans words remove the spaces first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ceTe.DynamicPDF;
using Velrorel.PdfPrinting;
using Velrorel.PdfPrinting.Converters;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Xunit;

namespace Velrorel.Tests.Printing
{
    public class PdfPrintingTests
    {
        /// <summary>
        /// Builds one row per number: "Omschrijving i", rubriek number 1000 + i, and value(i). For
        /// example, row 80 carries number 1080.
        /// </summary>
        static Table RubriekenTable(int rows, Func<int, double> value)
        {
            var table = new Table("Rubrieken", true)
            {
                Columns = new List<TableColumn> { new TableColumnOmschrijving(), new TableColumnRubriekNummers(), new TableColumnAangifteRubriek { Header = "Bedrag" } }
            };
            for (var i = 1; i <= rows; i++)
                table.AddRow(new TableRow(new TableCellOmschrijving("Omschrijving " + i), new TableCellRubriekNummers((1000 + i).ToString()), new TableCellInputNumeric(value(i))));
            return table;
        }

        /// <summary>
        /// Answers the save dialog with cancel, as a user would when the file cannot be opened.
        /// </summary>
        class AnnulerenDialog : IPdfOpslaanDialogService
        {
            /// <summary>
            /// Answers cancel and never calls the save callback it is given.
            /// </summary>
            public BestandOpslaanDialogResult ShowDialog(Func<string, bool> save, string file)
            {
                return BestandOpslaanDialogResult.Annuleren;
            }
        }

        static string Print(PrintDocument printDocument)
        {
            // The output folder is set before the printer is built, because the printer receives
            // this DocumentInfo.
            printDocument.DocumentInfo.RalnoTiaoutPath = Path.GetTempPath();
            var printer = new PdfPdfPrinter(new PdfEngine(), new Converter(new ThemeFactory(PrintPalettes.Color)), printDocument.DocumentInfo, new AnnulerenDialog());
            var fileName = Guid.NewGuid() + ".pdf";
            printer.CreatePrintoutAndSave(printDocument, fileName);
            // The test expects the printout to be written under this name in the temp folder.
            return Path.Combine(Path.GetTempPath(), fileName);
        }

        [Fact]
        public void TableOfPrintDocumentEndsUpInPdfAndOverflowsOntoNextPage()
        {
            var info = new DocumentInfo { DossierNaam = "Dossier Test", Program = "Velrorel", Date = new DateTime(2021, 6, 30) };
            var printDocument = new PrintDocument(info);
            var section = printDocument.NewSection();
            section.AddElement(new H1("Aangifte"));
            // Eighty rows are meant to fill more than one page, which the page count check below
            // relies on.
            section.AddElement(RubriekenTable(80, i => i * 1000.5));

            var file = Print(printDocument);
            try
            {
                using (var pdf = UglyToad.PdfPig.PdfDocument.Open(file))
                {
                    var text = string.Join(" ", pdf.GetPages().Select(p => p.Text));
                    Assert.True(pdf.NumberOfPages >= 2);
                    Assert.Contains("Aangifte", text);
                    Assert.Contains("Bedrag", text);
                    Assert.Contains("Omschrijving1", text.Replace(" ", string.Empty));
                    Assert.Contains("1080", text);
                    Assert.Contains("Omschrijving80", text.Replace(" ", string.Empty));
                    Assert.Contains("DossierTest", text.Replace(" ", string.Empty));
                }
            }
            finally
            {
                // Deletes the PDF even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void TableWithOnlyZeroAmountsAndNoTextIsDropped()
        {
            var section = new PrintDocument().NewSection();
            var empty = new Table("Leeg") { Columns = new List<TableColumn> { new TableColumnAangifteRubriek() } };
            // A row holding only a zero amount and a disabled cell: a table with no text and only
            // zero amounts.
            empty.AddRow(new TableRow(new TableCellInputNumeric(0), new TableCellInputDisabled()));

            section.AddElement(empty);
            // This one-row table has an amount of 0 but carries description text. So Single shows
            // that the first table was dropped and this one kept.
            section.AddElement(RubriekenTable(1, i => 0));

            Assert.Single(section.Elements);
        }
    }
}
