namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// A description, printed on the description background.
    /// </summary>
    public class TableCellOmschrijving : TableCell
    {
        private readonly string _text;

        public TableCellOmschrijving(string text, TextType textType = TextType.Regular, int columnSpan = 1, int identLvl = 0)
            : base(CellType.Omschrijving, TextAlign.Left, textType, columnSpan, identLvl)
        {
            _text = text;
        }

        public TableCellOmschrijving(string text, int columnSpan, int identLvl = 0)
            : this(text, TextType.Regular, columnSpan, identLvl)
        {
        }

        public override string GetData()
        {
            return _text;
        }
    }

    /// <summary>
    /// The number(s) of the rubriek on the form, e.g. "1080 PN", centred.
    /// </summary>
    public class TableCellRubriekNummers : TableCell
    {
        private readonly string _nummers;

        public TableCellRubriekNummers(string nummers, TextType textType = TextType.Regular)
            : base(CellType.RubriekNummers, TextAlign.Center, textType)
        {
            _nummers = nummers;
        }

        public override string GetData()
        {
            return _nummers;
        }
    }

    /// <summary>
    /// A filled-in text value.
    /// </summary>
    public class TableCellInputText : TableCell
    {
        private readonly string _text;

        public TableCellInputText(string text, TextType textType = TextType.Regular, int columnSpan = 1)
            : base(CellType.Input, TextAlign.Left, textType, columnSpan)
        {
            _text = text;
        }

        public override string GetData()
        {
            return _text;
        }
    }

    /// <summary>
    /// A cell without a value: greyed out and empty.
    /// </summary>
    public class TableCellInputDisabled : TableCell
    {
        public TableCellInputDisabled()
            : base(CellType.Disabled, TextAlign.Left)
        {
            IsEnabled = false;
        }

        public override string GetData()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// One operator of a written-out computation, e.g. "x" or "=", centred.
    /// </summary>
    public class TableCellFormulaOperator : TableCell
    {
        private readonly string _operator;

        public TableCellFormulaOperator(string formulaOperator)
            : base(CellType.Input, TextAlign.Center)
        {
            _operator = formulaOperator;
        }

        public override string GetData()
        {
            return _operator;
        }
    }
}
