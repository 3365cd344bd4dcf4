using System.Collections.Generic;

namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// A table of a printout: a title, its columns and its rows. Each row holds cells whose column
    /// spans add up to the number of columns.
    /// </summary>
    public class Table : IPrintElement
    {
        /// <summary>
        /// An empty title prints no title row. showHeader prints a row with the column headers
        /// above the rows. continued marks a table that goes on from a table before it; it is
        /// printed the same way.
        /// </summary>
        public Table(string title, bool showHeader = true, bool continued = false)
        {
            Title = title;
            ShowHeader = showHeader;
            GridStyle = TableGrid.Full;
            Columns = new List<TableColumn>();
            Rows = new List<TableRow>();
        }

        /// <summary>
        /// A table without title, with column headers (new Table { Columns = ..., Rows = ... }).
        /// </summary>
        public Table() : this(string.Empty)
        {
        }

        public string Title { get; set; }

        public bool ShowHeader { get; set; }

        public TableGrid GridStyle { get; set; }

        public IList<TableColumn> Columns { get; set; }

        public IList<TableRow> Rows { get; set; }

        public void AddRow(TableRow row)
        {
            Rows.Add(row);
        }

        public void AddRows(IEnumerable<TableRow> rows)
        {
            foreach (var row in rows)
                Rows.Add(row);
        }
    }
}
