/*
 * Supplies the colours and border line style the print themes read when styling PDF tables,
 * headers and cells; each getter builds a new RgbColor on every read.
 */
using ceTe.DynamicPDF;

namespace Velrorel.PdfPrinting.Palettes
{
    /// <summary>
    /// The colour palette: dark blue headings, light blue description cells and grey disabled
    /// cells.
    /// </summary>
    public class PrintPalette : IPrintPalette
    {
        /// <summary>
        /// The outer table border is a darker grey than the inner cell borders.
        /// </summary>
        public RgbColor TableBorderColor => new RgbColor(128, 128, 128);
        public RgbColor TableCellBorderColor => new RgbColor(191, 191, 191);
        public LineStyle TableBorderLineStyle => LineStyle.Solid;

        /// <summary>
        /// Page headers and table column headers share one text colour.
        /// </summary>
        public RgbColor HeaderTextColor => new RgbColor(31, 73, 125);
        public RgbColor TableHeaderTextColor => new RgbColor(31, 73, 125);
        public RgbColor TableCellTextColor => RgbColor.Black;
        public RgbColor TableCellTextLightColor => new RgbColor(89, 89, 89);

        public RgbColor HeaderBackgroundColor => new RgbColor(255, 255, 255);
        /// <summary>
        /// The three blue tints grade from strongest on document table headers, through table
        /// header rows, to lightest on description cells.
        /// </summary>
        public RgbColor TableHeaderBackgroundColor => new RgbColor(219, 229, 241);
        public RgbColor TableCellBackgroundColor => new RgbColor(255, 255, 255);
        public RgbColor TableCellDisabledBackgroundColor => new RgbColor(217, 217, 217);
        public RgbColor DocumentTableHeaderBackgroundColor => new RgbColor(198, 217, 241);
        public RgbColor TableCellOmschrijvingBackgroundColor => new RgbColor(243, 246, 250);
    }
}
