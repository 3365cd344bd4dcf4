using System.Collections.Generic;
using System.Linq;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using Velrorel.PdfPrinting.Styles;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.PdfPrinting.Converters
{
    /// <summary>
    /// Turns the print elements of a PrintDocument into DynamicPDF page elements, styled with the
    /// theme of the section's print style, and builds the page header and footer.
    /// </summary>
    public class Converter
    {
        private readonly ThemeFactory _themeFactory;
        private readonly TableGridStyle _tableGridStyle = new TableGridStyle();

        public Converter(ThemeFactory themeFactory)
        {
            _themeFactory = themeFactory;
        }

        /// <summary>
        /// Read by the page footers; set by the printer before the document is converted.
        /// </summary>
        public DocumentInfo DocumentInfo { get; set; }

        public Table2 GetPageHeader(PageDimensions pageDim, int currPage, int maxPages, string section, string documentTitle)
        {
            return _themeFactory.Create(PrintStyles.PageHeader).ApplyPageHeader(PdfWidgets.PageHeader(pageDim, currPage, maxPages, section, documentTitle));
        }

        public Table2 GeneratePageFooter(PageDimensions pageDim, int currPage, int maxPages)
        {
            return _themeFactory.Create(PrintStyles.PageFooter).ApplyPageFooter(PdfWidgets.PageFooter(DocumentInfo, pageDim, currPage, maxPages));
        }

        /// <summary>
        /// One Table2 as wide as the page canvas: the title row (when the title is not empty), the
        /// column header row (when the table shows its header and a column has a header text),
        /// then the rows. Star columns share the width the fixed columns leave.
        /// </summary>
        public IEnumerable<RotatingPageElement> Convert(PageDimensions pageDim, Table table, PrintStyles printStyle)
        {
            var theme = _themeFactory.Create(printStyle);

            Utils.SetStarColumnWidth(Utils.GetCanvasWidth(pageDim), table.Columns);
            var pdfTable = theme.Apply(PdfWidgets.Table(pageDim));
            _tableGridStyle.Apply(pdfTable, table.GridStyle);
            foreach (var column in table.Columns)
                PdfWidgets.AddColumn(pdfTable, column.Size);

            if (!string.IsNullOrEmpty(table.Title))
            {
                var titleRow = theme.ApplyTableColumnHeaderRow(PdfWidgets.AddRow(pdfTable));
                var titleCell = PdfWidgets.AddCell(titleRow, table.Title, table.Columns.Count);
                theme.ApplyTextType(titleCell, TextType.Bold);
                titleCell.BackgroundColor = null;
            }

            if (table.ShowHeader && table.Columns.Any(c => !string.IsNullOrEmpty(c.Header)))
            {
                var headerRow = theme.ApplyTableColumnHeaderRow(PdfWidgets.AddRow(pdfTable));
                foreach (var column in table.Columns)
                    theme.ApplyHeaderCell(PdfWidgets.AddCell(headerRow, column.Header ?? string.Empty));
            }

            foreach (var row in table.Rows)
            {
                var pdfRow = PdfWidgets.AddRow(pdfTable);
                foreach (var cell in row.Cells)
                    theme.Apply(cell, PdfWidgets.AddCell(pdfRow, cell));
            }

            yield return pdfTable;
        }

        /// <summary>
        /// One label as wide as the page canvas, sized by the text block type: Title and H1 as H1,
        /// H2, H3, and Regular as body text.
        /// </summary>
        public IEnumerable<RotatingPageElement> Convert(PageDimensions pageDim, Textblock textblock, PrintStyles printStyle)
        {
            var theme = _themeFactory.Create(printStyle);
            var label = PdfWidgets.Label(pageDim, textblock.Text);
            label.Width = Utils.GetCanvasWidth(pageDim);

            switch (textblock.Type)
            {
                case TextBlockType.H2:
                    yield return theme.ApplyH2(label);
                    break;
                case TextBlockType.H3:
                    yield return theme.ApplyH3(label);
                    break;
                case TextBlockType.Regular:
                    yield return theme.ApplyText(label);
                    break;
                default:
                    yield return theme.ApplyH1(label);
                    break;
            }
        }
    }
}
