namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// Base of the table cells: one column wide, enabled, Regular text. The kind of cell sets its
    /// own cell type and alignment; callers may change any of them in an object initializer.
    /// </summary>
    public abstract class TableCell : ITableCell
    {
        protected TableCell(CellType cellType, TextAlign textAlign, TextType textType = TextType.Regular, int columnSpan = 1, int identLvl = 0)
        {
            CellType = cellType;
            TextAlign = textAlign;
            TextType = textType;
            ColumnSpan = columnSpan;
            IdentLvl = identLvl;
            IsEnabled = true;
        }

        public abstract string GetData();

        public int ColumnSpan { get; set; }
        public int IdentLvl { get; set; }
        public bool IsEnabled { get; set; }
        public TextAlign TextAlign { get; set; }
        public TextType TextType { get; set; }
        public CellType CellType { get; set; }
    }
}
