/*
 * Font style choices for a text block, combining bold and underline.
 */
namespace Velrorel.Printing.Elements
{
    public enum TextBlockFontStyle { Regular, Bold, Underline, BoldUnderline }
}
