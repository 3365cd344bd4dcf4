/*
 * Two ways a column width is given, Fixed or Star.
 */
namespace Velrorel.Printing.Elements
{
    public enum ColumnWidthType {Fixed, Star}
}
