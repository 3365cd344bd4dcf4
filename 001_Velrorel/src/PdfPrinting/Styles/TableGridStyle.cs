/*
 * Maps a TableGrid option onto a DynamicPDF Table2 by setting its outer border and default cell
 * borders. Full and Border draw a 0.1-wide solid outline, Border also zeroes cell borders, and
 * NoGrid removes both; values not listed leave the table untouched.
 */
using ceTe.DynamicPDF;
using Velrorel.Printing.Elements;

namespace Velrorel.PdfPrinting.Styles
{
    public class TableGridStyle
    {
        public void Apply(ceTe.DynamicPDF.PageElements.Table2 table, TableGrid style)
        {
            switch (style)
            {
                // Full sets only the outer border, so inner lines depend on the cell border
                // defaults the table already has.
                case TableGrid.Full:
                    table.Border.Width = .1f;
                    table.Border.LineStyle = LineStyle.Solid;

                    break;
                case TableGrid.Border:
                    table.Border.Width = .1f;
                    table.Border.LineStyle = LineStyle.Solid;
                    table.CellDefault.Border.Width = 0;
                    break;
                case TableGrid.NoGrid:
                    table.Border.Width = 0;
                    table.Border.LineStyle = LineStyle.None;
                    table.CellDefault.Border.LineStyle = LineStyle.None;
                    break;
            }
        }
    }
}
