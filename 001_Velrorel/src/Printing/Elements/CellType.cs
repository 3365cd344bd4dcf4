/*
 * Kinds of cell a table cell reports through ITableCell.CellType.
 */
namespace Velrorel.Printing.Elements
{
    public enum CellType 
    { 
        DocumentTitle, 
        DocumentTableHeaderCell,
        BijlageTableHeaderCell,
        Omschrijving,
        RubriekNummers,
        Input, 
        Disabled,
        Header,
        Normaal
    }
}
