namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// A column of a <see cref="Table"/>. A Fixed column is Size points wide; Star columns share
    /// the width the fixed columns leave on the page.
    /// </summary>
    public abstract class TableColumn
    {
        protected TableColumn(ColumnWidthType type, float size)
        {
            Type = type;
            Size = size;
        }

        /// <summary>
        /// Text of the column in the header row; printed when the table shows its header.
        /// </summary>
        public string Header { get; set; }

        public ColumnWidthType Type { get; set; }

        public float Size { get; set; }
    }

    /// <summary>
    /// The description column; takes the width left over.
    /// </summary>
    public class TableColumnOmschrijving : TableColumn
    {
        public TableColumnOmschrijving() : base(ColumnWidthType.Star, 0)
        {
        }
    }

    /// <summary>
    /// An amount column for the value of a rubriek, wide enough for 999.999.999,99.
    /// </summary>
    public class TableColumnAangifteRubriek : TableColumn
    {
        public TableColumnAangifteRubriek() : base(ColumnWidthType.Fixed, 80)
        {
        }
    }

    /// <summary>
    /// A wider amount column, as on the fiches beside the return.
    /// </summary>
    public class TableColumnFicheAangifteRubriek : TableColumn
    {
        public TableColumnFicheAangifteRubriek() : base(ColumnWidthType.Fixed, 100)
        {
        }
    }

    /// <summary>
    /// The narrow column with the rubriek numbers, e.g. "1080 PN".
    /// </summary>
    public class TableColumnRubriekNummers : TableColumn
    {
        public TableColumnRubriekNummers() : base(ColumnWidthType.Fixed, 45)
        {
        }
    }

    /// <summary>
    /// A column for one operator of a formula: "x", "-", "=", "(".
    /// </summary>
    public class TableColumnFormulaOperator : TableColumn
    {
        public TableColumnFormulaOperator() : base(ColumnWidthType.Fixed, 15)
        {
        }
    }

    /// <summary>
    /// A column for a constant of a formula, such as a rate.
    /// </summary>
    public class TableColumnFormulaConstants : TableColumn
    {
        public TableColumnFormulaConstants() : base(ColumnWidthType.Fixed, 40)
        {
        }
    }
}
