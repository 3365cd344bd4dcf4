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
        /// The steps of PdfPdfPrinter.CreatePrintoutAndSave: convert each section, lay it out with
        /// PdfEngine, add the footers, draw the file.
        /// </summary>
        static string Print(PrintDocument printDocument)
        {
            var engine = new PdfEngine();
            var converter = new Converter(new ThemeFactory(PrintPalettes.Color)) { DocumentInfo = printDocument.DocumentInfo };
            var pdfDocument = new Velrorel.PdfPrinting.PdfDocument();
            foreach (var section in printDocument.Sections)
            {
                var pdfSection = pdfDocument.NewSection(section.IsPageOrientationPortrait, section.StartOnNewPage);
                var dim = engine.NewPage(pdfSection).Dimensions;
                foreach (var element in section.Elements)
                {
                    var converted = element is Table ? converter.Convert(dim, (Table)element, section.PrintStyle) : converter.Convert(dim, (Textblock)element, section.PrintStyle);
                    foreach (var pageElement in converted)
                        pdfSection.AddElement(pageElement);
                }
            }
            var doc = new Document();
            engine.Process(doc, pdfDocument);
            engine.AddPageFooters(doc, converter);
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            doc.Draw(file);
            return file;
        }

        [Fact]
        public void TableOfPrintDocumentEndsUpInPdfAndOverflowsOntoNextPage()
        {
            var info = new DocumentInfo { DossierNaam = "Dossier Test", Program = "Velrorel", Date = new DateTime(2021, 6, 30) };
            var printDocument = new PrintDocument(info);
            var section = printDocument.NewSection();
            section.AddElement(new H1("Aangifte"));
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
                File.Delete(file);
            }
        }

        [Fact]
        public void TableWithOnlyZeroAmountsAndNoTextIsDropped()
        {
            var section = new PrintDocument().NewSection();
            var empty = new Table("Leeg") { Columns = new List<TableColumn> { new TableColumnAangifteRubriek() } };
            empty.AddRow(new TableRow(new TableCellInputNumeric(0), new TableCellInputDisabled()));

            section.AddElement(empty);
            section.AddElement(RubriekenTable(1, i => 0));

            Assert.Single(section.Elements);
        }
    }
}
