/*
 * Builds rows for a one-column table with no header or grid lines, putting each given text in a
 * single regular cell.
 */
using System.Collections.Generic;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
    public class MemoTableProvider : TableCreater
    {
        public MemoTableProvider()
        {
            // The table has only one description column, so each row from AddRow holds exactly one
            // cell.
            GetTableColumns = () => new List<TableColumn> { new TableColumnOmschrijving() };
            GetHeader = Nothing;
            TableGridStyle = TableGrid.NoGrid;
        }
     
        public TableRow AddRow(string omschrijving)
        {
            var row = new TableRow();
            row.AddCell(new TableCellInputText(omschrijving, TextType.Regular, 1));
            return row;
        }
    }
}
