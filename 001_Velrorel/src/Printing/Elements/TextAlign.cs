/*
 * Horizontal text alignment a table cell reports through ITableCell.TextAlign.
 */
namespace Velrorel.Printing.Elements
{
    public enum TextAlign
    {
        Left, Right, Center
    }
}
