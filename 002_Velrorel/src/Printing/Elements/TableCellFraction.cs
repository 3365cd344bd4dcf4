namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// A fraction: numerator above a rule, denominator below it. As plain text "a / b".
    /// </summary>
    public class TableCellFraction : TableCell
    {
        public TableCellFraction(ITableCell numerator, ITableCell denominator)
            : base(CellType.Input, TextAlign.Right)
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        public ITableCell Numerator { get; }
        public ITableCell Denominator { get; }

        public override string GetData()
        {
            return string.Format("{0} / {1}", Numerator.GetData(), Denominator.GetData());
        }
    }

    /// <summary>
    /// A fraction whose numerator is a sum or difference of two terms: (a - b) / c.
    /// </summary>
    public class TableCellFractionSimpleSum : TableCell
    {
        public TableCellFractionSimpleSum(ITableCell numerator1, ITableCell numeratorOperator, ITableCell numerator2, ITableCell denominator)
            : base(CellType.Input, TextAlign.Right)
        {
            Numerator1 = numerator1;
            NumeratorOperator = numeratorOperator;
            Numerator2 = numerator2;
            Denominator = denominator;
        }

        public ITableCell Numerator1 { get; }
        public ITableCell NumeratorOperator { get; }
        public ITableCell Numerator2 { get; }
        public ITableCell Denominator { get; }

        public override string GetData()
        {
            return string.Format("({0} {1} {2}) / {3}", Numerator1.GetData(), NumeratorOperator.GetData(), Numerator2.GetData(), Denominator.GetData());
        }
    }
}
