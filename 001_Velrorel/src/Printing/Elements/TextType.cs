/*
 * Font kinds a table cell reports through ITableCell.TextType.
 */
namespace Velrorel.Printing.Elements
{
    public enum TextType { RegularLight, Regular, Bold, BoldUnderline, Amount  }
}
