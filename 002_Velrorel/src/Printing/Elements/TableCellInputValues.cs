using System;

namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// An amount, right-aligned with two decimals in the current culture. Zero prints as an
    /// empty cell, so a table of rubrieken that were not filled in counts as empty.
    /// </summary>
    public class TableCellInputNumeric : TableCell
    {
        private readonly double _value;

        public TableCellInputNumeric(double value, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Right, textType)
        {
            _value = value;
        }

        public override string GetData()
        {
            return _value == 0 ? string.Empty : _value.ToString("#,##0.00");
        }
    }

    /// <summary>
    /// A percentage given in percent (12.5 prints as "12,50 %"); zero prints empty.
    /// </summary>
    public class TableCellInputPercentage : TableCell
    {
        private readonly double _value;

        public TableCellInputPercentage(double value, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Right, textType)
        {
            _value = value;
        }

        public override string GetData()
        {
            return _value == 0 ? string.Empty : string.Format("{0:0.00} %", _value);
        }
    }

    /// <summary>
    /// A whole number such as a count or a number of years; zero prints empty.
    /// </summary>
    public class TableCellInputInt : TableCell
    {
        private readonly int _value;

        public TableCellInputInt(int value, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Right, textType)
        {
            _value = value;
        }

        public override string GetData()
        {
            return _value == 0 ? string.Empty : _value.ToString();
        }
    }

    /// <summary>
    /// A date as dd/MM/yyyy; no date (null or DateTime.MinValue) prints empty.
    /// </summary>
    public class TableCellInputDate : TableCell
    {
        private readonly DateTime? _value;

        public TableCellInputDate(DateTime? value, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Center, textType)
        {
            _value = value;
        }

        public override string GetData()
        {
            return _value == null || _value.Value == DateTime.MinValue ? string.Empty : _value.Value.ToString("dd/MM/yyyy");
        }
    }

    /// <summary>
    /// A yes/no rubriek, printed as a cross when set and empty otherwise.
    /// </summary>
    public class TableCellInputBool : TableCell
    {
        private readonly bool? _value;

        public TableCellInputBool(bool? value, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Center, textType)
        {
            _value = value;
        }

        public override string GetData()
        {
            return _value == true ? "X" : string.Empty;
        }
    }

    /// <summary>
    /// A base times a rate, written out: "10.000,00 x 25 ‰". The rate comes in per mille (the
    /// callers pass the percentage times 10); a text such as "****" stands in for an unknown rate.
    /// </summary>
    public class TableCellInputSimpleFormula : TableCell
    {
        private readonly double _basis;
        private readonly string _rate;

        public TableCellInputSimpleFormula(double basis, double rate, TextType textType = TextType.Regular)
            : this(basis, string.Format("{0:0.##} ‰", rate), textType)
        {
        }

        public TableCellInputSimpleFormula(double basis, string rate, TextType textType = TextType.Regular)
            : base(CellType.Input, TextAlign.Left, textType)
        {
            _basis = basis;
            _rate = rate;
        }

        public override string GetData()
        {
            return string.Format("{0:#,##0.00} x {1}", _basis, _rate);
        }
    }
}
