/*
 * Supplies the same palette members in black, white and greys only, for printing without colour;
 * each getter builds a new RgbColor on every read.
 */
using ceTe.DynamicPDF;

namespace Velrorel.PdfPrinting.Palettes
{
    /// <summary>
    /// The black-and-white palette: black text and borders, grey only for disabled and header
    /// cells.
    /// </summary>
    public class ZwartWitPrintPalette : IPrintPalette
    {
        public RgbColor TableBorderColor => RgbColor.Black;
        public RgbColor TableCellBorderColor => RgbColor.Black;
        public LineStyle TableBorderLineStyle => LineStyle.Solid;

        public RgbColor HeaderTextColor => RgbColor.Black;
        public RgbColor TableHeaderTextColor => RgbColor.Black;
        public RgbColor TableCellTextColor => RgbColor.Black;
        /// <summary>
        /// Secondary cell text is a darker grey here than in the colour palette.
        /// </summary>
        public RgbColor TableCellTextLightColor => new RgbColor(64, 64, 64);

        public RgbColor HeaderBackgroundColor => new RgbColor(255, 255, 255);
        public RgbColor TableHeaderBackgroundColor => new RgbColor(230, 230, 230);
        public RgbColor TableCellBackgroundColor => new RgbColor(255, 255, 255);
        /// <summary>
        /// Disabled cells get the darkest fill, darker than header rows, so they stay distinct
        /// without colour.
        /// </summary>
        public RgbColor TableCellDisabledBackgroundColor => new RgbColor(200, 200, 200);
        public RgbColor DocumentTableHeaderBackgroundColor => new RgbColor(230, 230, 230);
        /// <summary>
        /// Description cells get no tint here, unlike in the colour palette.
        /// </summary>
        public RgbColor TableCellOmschrijvingBackgroundColor => new RgbColor(255, 255, 255);
    }
}
