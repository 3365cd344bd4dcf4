/*
 * Read-only contract for the colours and border line style used when drawing headers and tables
 * with ceTe.DynamicPDF, in three groups: borders, text and backgrounds. An implementation supplies
 * each value through a getter only.
 */
using ceTe.DynamicPDF;

namespace Velrorel.PdfPrinting.Palettes
{
    public interface IPrintPalette
    {
        RgbColor TableBorderColor { get; }
        RgbColor TableCellBorderColor { get; }
        LineStyle TableBorderLineStyle { get; }

        RgbColor HeaderTextColor { get; }
        RgbColor TableHeaderTextColor { get; }
        RgbColor TableCellTextColor { get; }
        RgbColor TableCellTextLightColor { get; }

        RgbColor HeaderBackgroundColor { get; }
        RgbColor TableHeaderBackgroundColor { get; }
        RgbColor TableCellBackgroundColor { get; }
        RgbColor TableCellDisabledBackgroundColor { get; }
        RgbColor DocumentTableHeaderBackgroundColor { get; }
        RgbColor TableCellOmschrijvingBackgroundColor { get; }

    }
}
