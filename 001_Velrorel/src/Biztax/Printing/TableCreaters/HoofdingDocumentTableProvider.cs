/*
 * Builds rows for a two-column table with no header and no grid lines. Each row leaves the first
 * column empty and puts its text in the second column, centred and marked as a header cell, in
 * bold when asked.
 */
using System.Collections.Generic;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
    public class HoofdingDocumentTableProvider : TableCreater
    {
        public HoofdingDocumentTableProvider()
        {
            GetTableColumns = () => new List<TableColumn> { new TableColumnOmschrijving(), new TableColumnOmschrijving() };
            GetHeader = Nothing;
            TableGridStyle = TableGrid.NoGrid;
        }
     
        public TableRow AddRow(string omschrijving, bool isBold = false)
        {
            var row = new TableRow();
            row.AddCell(new TableCellInputText(string.Empty, TextType.Regular, 1));
            // The object initializer runs after the constructor, so the TextType from
            // GetTextType(isBold) replaces the TextType.Regular passed in.
            row.AddCell(new TableCellInputText(omschrijving, TextType.Regular, 1){TextType = GetTextType(isBold), TextAlign = TextAlign.Center, CellType = CellType.Header});

            return row;
        }        
    }
}
