/*
 * Two palette choices, full colour or black and white.
 */
namespace Velrorel.PdfPrinting.Palettes
{
    public enum PrintPalettes { Color, BlackAndWhite }
}
