/*
 * A table row: its cells sit in a new list copied from the given array or sequence, and AddCell
 * appends at the end.
 */
using System.Collections.Generic;

namespace Velrorel.Printing.Elements
{
    public class TableRow
    {
        public TableRow(params ITableCell[] cells) : this((IEnumerable<ITableCell>)cells)
        {
        }

        public TableRow(IEnumerable<ITableCell> cells)
        {
            Cells = new List<ITableCell>(cells);
        }

        public IList<ITableCell> Cells { get; set; }

        public void AddCell(ITableCell cell)
        {
            Cells.Add(cell);
        }
    }
}
