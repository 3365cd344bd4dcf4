/*
 * Static builders for the DynamicPDF elements used in printouts: labels and tables, cells for
 * plain text and for fractions, and the page header and footer tables. Tables start at the origin
 * with the page's full width and height, and PdfEngine later sets their Y and Height. The header
 * and footer use three columns that together span the canvas width. Two empty rows are added above
 * the text.
 */
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using TextAlign = ceTe.DynamicPDF.TextAlign;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Utils = Velrorel.PdfPrinting.Utils;

namespace Velrorel.PdfPrinting
{
    public class PdfWidgets
    {
        #region GENERAL

        /// <summary>
        /// Width and height are the full page dimensions, not the area between the margins.
        /// </summary>
        public static Label Label(PageDimensions pageDimensions, string text)
        {
            return new Label(
                text,
                0,
                0,
                pageDimensions.Width,
                pageDimensions.Height);
        }

        #endregion

        #region TABLE

        public static Table2 Table(PageDimensions pageDimensions)
        {
            return new Table2(
                0,
                0,
                pageDimensions.Width,
                pageDimensions.Height);
        }

        public static void AddColumn(Table2 table, float size)
        {
            table.Columns.Add(size);
        }

        public static Row2 AddRow(Table2 table)
        {
            return table.Rows.Add();
        }

        /// <summary>
        /// Fraction cells are recognised by type and drawn as stacked text. Every other cell
        /// becomes plain text from GetData with its column span.
        /// </summary>
        public static Cell2 AddCell(Row2 row, ITableCell cell)
        {
            if (cell is TableCellFraction)
            {
                return AddFractionCell(row, cell as TableCellFraction);
            }
            if (cell is TableCellFractionSimpleSum)
            {
                return AddFractionSumCell(row, cell as TableCellFractionSimpleSum);
            }
            return AddCell(row, cell.GetData(), cell.ColumnSpan, cell.IdentLvl);
        }

        /// <summary>
        /// Layout in points, all text in 8-point Helvetica and 8 high at y 0: the first numerator
        /// is right-aligned in 0–75, the operator centred in 85–90, and the second numerator
        /// right-aligned in 95–135. A rule spans 0–135 at y 10, and the denominator is centred
        /// below it at y 12.
        /// </summary>
        private static Cell2 AddFractionSumCell(Row2 row, TableCellFractionSimpleSum fraction)
        {
            var group = new AreaGroup(75, 20);
            group.Add(new TextArea(fraction.Numerator1.GetData(), 0, 0, 75, 8, Font.Helvetica,
                        8, TextAlign.Right));
            group.Add(new TextArea(fraction.NumeratorOperator.GetData(), 85, 0, 5, 8, Font.Helvetica,
                        8, TextAlign.Center));
            group.Add(new TextArea(fraction.Numerator2.GetData(), 95, 0, 40, 8, Font.Helvetica,
                        8, TextAlign.Right));
            group.Add(new Line(0, 10, 135, 10));
            group.Add(new TextArea(fraction.Denominator.GetData(), 0, 12, 135, 8, Font.Helvetica,
                        8, TextAlign.Center));

            var cell = row.Cells.Add(group, fraction.ColumnSpan);
            cell.Padding.Right = 5;
            return cell;
        }

        /// <summary>
        /// Uses the same stacking as the sum cell in a single 75-wide column: numerator at y 0,
        /// rule at y 10, denominator at y 12, both right-aligned.
        /// </summary>
        private static Cell2 AddFractionCell(Row2 row, TableCellFraction fraction)
        {
            var group = new AreaGroup(75, 20);
            group.Add(new TextArea(fraction.Numerator.GetData(), 0, 0, 75, 8, Font.Helvetica,
                        8, TextAlign.Right));
            group.Add(new Line(0, 10, 75, 10));
            group.Add(new TextArea(fraction.Denominator.GetData(), 0, 12, 75, 8, Font.Helvetica,
                        8, TextAlign.Right));

            var cell = row.Cells.Add(group, fraction.ColumnSpan);
            cell.Padding.Right = 5;
            return cell;
        }

        public static Cell2 AddCell(Row2 row, string text, int columnSpan = 0, int identLevel = 0)
        {
            var cell = row.Cells.Add(text, columnSpan);

            return cell;
        }

        public static Table2 PageHeader(PageDimensions pageDimensions, int currPage, int maxPages, string section, string documentTitle)
        {
            var table = Table(pageDimensions);

            table.Columns.Add(150);
            // Each side column is 150 wide and the middle takes the rest; A4 portrait has a canvas
            // width of 595 - 40 - 40 = 515, which leaves 215.
            table.Columns.Add(Utils.GetCanvasWidth(pageDimensions) - 300);
            table.Columns.Add(150);

            AddRow(table);
            AddRow(table);

            var row = AddRow(table);

            // On even pages the "section | n / total" text goes in the left column, and on odd
            // pages in the right; the title stays centred. Page 2 of 5 prints "A   |   2 / 5" on
            // the left for a section titled A.
            if (currPage % 2 == 0)
            {
                var documentSubTitel = string.Format("{0}   |   {1} / {2}", section, currPage, maxPages);
                row.Cells.Add(documentSubTitel).Align = TextAlign.Left;
                row.Cells.Add(documentTitle).Align = TextAlign.Center;
                row.Cells.Add("");
            }
            else
            {
                var documentSubTitel = string.Format("{0}   |   {1} / {2}", section, currPage, maxPages);
                row.Cells.Add("");
                row.Cells.Add(documentTitle).Align = TextAlign.Center;
                row.Cells.Add(documentSubTitel).Align = TextAlign.Right;
            }

            return table;
        }

        public static Table2 PageFooter(DocumentInfo docInfo, PageDimensions pageDimensions, int currPage, int maxPages)
        {
            // DocumentInfoHp gets a single text row. Any other DocumentInfo gets an extra row
            // above it with the dossier name and the extra info.
            return docInfo is DocumentInfoHp ? PageFooterHp(docInfo, pageDimensions, currPage, maxPages) : PageFooterPbAndVenb(docInfo, pageDimensions, currPage, maxPages);
        }

        private static Table2 PageFooterHp(DocumentInfo docInfo, PageDimensions pageDimensions, int currPage, int maxPages)
        {
            var table = Table(pageDimensions);

            var canvasSize = Utils.GetCanvasWidth(pageDimensions);
            // The canvas is split into equal thirds: 515 / 3 ≈ 171.7 points in A4 portrait.
            var thirdCanvasSize = canvasSize / 3;

            table.Columns.Add(thirdCanvasSize);
            table.Columns.Add(thirdCanvasSize);
            table.Columns.Add(thirdCanvasSize);

            AddRow(table);
            AddRow(table);
            var row = AddRow(table);

            row.Cells.Add(string.Format("© {0} {1} - {2}", docInfo.Program, docInfo.VelrorelVersie, docInfo.KlantNummer)).Align = TextAlign.Left;

            // The date in short format is followed by the VoorlopigeVersie text only when
            // IsVoorlopigeVersie is set; otherwise the string ends in a space.
            var printDate = string.Format("{0} {1}", docInfo.Date.ToShortDateString(), docInfo.IsVoorlopigeVersie ? docInfo.VoorlopigeVersie : string.Empty);
            var cell = row.Cells.Add(printDate);
            cell.Align = TextAlign.Center;

            row.Cells.Add(string.Format("{0} / {1}", currPage, maxPages)).Align = TextAlign.Right;

            return table;
        }

        private static Table2 PageFooterPbAndVenb(DocumentInfo docInfo, PageDimensions pageDimensions, int currPage, int maxPages)
        {
            var table = Table(pageDimensions);

            var canvasSize = Utils.GetCanvasWidth(pageDimensions);
            var thirdCanvasSize = canvasSize / 3;

            table.Columns.Add(thirdCanvasSize);
            table.Columns.Add(thirdCanvasSize);
            table.Columns.Add(thirdCanvasSize);

            AddRow(table);
            AddRow(table);
            var row1 = AddRow(table);
            var row2 = AddRow(table);

            var dossierNaam = row1.Cells.Add(docInfo.DossierNaam);
            dossierNaam.Align = TextAlign.Left;
            // The dossier name spans the first two columns, so ExtraInfo fills the third.
            dossierNaam.ColumnSpan = 2;

            row1.Cells.Add(docInfo.ExtraInfo).Align = TextAlign.Right;

            var copyright = row2.Cells.Add(string.Format("© {0} {1} - {2}", docInfo.Program, docInfo.VelrorelVersie, docInfo.KlantNummer));
            copyright.Align = TextAlign.Left;

            var printDate = string.Format("{0} {1}", docInfo.Date.ToShortDateString(), docInfo.IsVoorlopigeVersie ? docInfo.VoorlopigeVersie : string.Empty);
            var cell = row2.Cells.Add(printDate);
            cell.Align = TextAlign.Center;

            row2.Cells.Add(string.Format("{0} / {1}", currPage, maxPages)).Align = TextAlign.Right;

            return table;
        }

        #endregion
    }
}
