/*
 * Builds report tables from pluggable parts: the header row, the column set and the grid style
 * come from properties. Table creates the table and then appends the rows from GetRows. The row
 * list always starts with the header, so even the default empty header takes the first row. Helper
 * delegates choose text types for totals and test concepts and values for zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;


namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public partial class TableCreater : ITableCreater
    {
        /// <summary>
        /// Totals use Bold text or the Amount type, and other cells stay Regular.
        /// </summary>
        public Func<bool, TextType> GetTextType = isTotal => isTotal ? TextType.Bold : TextType.Regular;
        public Func<bool, TextType> GetNumericType = isTotal => isTotal ? TextType.Amount : TextType.Regular;

        /// <summary>
        /// A concept counts as empty only when both of its values are exactly 0.0.
        /// </summary>
        public Func<Concept, bool> IsEmptyConcept = c => c.Aangever.Value == 0.0 && c.Partner.Value == 0.0;
        public Func<double, bool> IsEmptyValue = c=> c == 0.0;

        public TableRow Nothing()
        {
            return new TableRow();
        }

        /// <summary>
        /// Returns a single blank cell that spans 15 columns.
        /// </summary>
        public TableRow EmptyRow()
        {
            var cell = new TableCellInputText(string.Empty, TextType.Regular, 1) {ColumnSpan = 15};
            var tableRow = new TableRow(new List<ITableCell>{cell});
            return tableRow;
        }

        public Func<TableRow> GetHeader { get; set; }

        public TableRow GetEmptyHeader()
        {
            return Nothing();
        }

        public H2 Title(string omschrijving)
        {
            var tekstElement = new H2(omschrijving);
            return tekstElement;
        }

        public Table Table()
        {
            return Table(string.Empty);
        }

        public TableGrid TableGridStyle { get; set; }

        public Func<IList<TableColumn>> GetTableColumns { get; set; }

        public Table Table(string title)
        {
            return MakeTable(title);
        }

        private Table MakeTable(string title)
        {
            var table = CreateTable(title);
            AddRows(table);
            return table;
        }

        /// <summary>
        /// Virtual so that a subclass can change how the table is set up. GetTableColumns has no
        /// default and must be assigned before this runs, or the call throws a
        /// NullReferenceException.
        /// </summary>
        public virtual Table CreateTable(string title)
        {
            var table = new Table(title, false)
                            {
                                GridStyle = TableGridStyle,
                                Columns = GetTableColumns(),
                                Rows = new List<TableRow>() {GetHeader()}
                            };
            return table;
        }

        /// <summary>
        /// Runs after CreateTable, so the rows follow the header.
        /// </summary>
        private void AddRows(Table table)
        {
            table.AddRows(GetRows());
        }

        /// <summary>
        /// Defaults to an empty header row and a full grid, and leaves the columns unset.
        /// </summary>
        public TableCreater()
        {
            GetHeader = Nothing;
            TableGridStyle = TableGrid.Full;
        }
    }
}
