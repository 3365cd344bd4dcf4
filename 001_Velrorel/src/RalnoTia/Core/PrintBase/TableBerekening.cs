/*
 * Builds printable calculation tables on a ten-column grid, where each row is a description, a
 * description with an amount, or a formula laid out cell by cell. The constructor sets the column
 * factory and header source, and CreateTable uses both to start a bordered table holding only the
 * header row. Subclasses build further rows through the protected AddRow overloads.
 * AddRow(Formule, ...) picks a private layout method from Formule.TypeFormule. The layout methods
 * only display the numbers they are given; none of them computes a result, so the Resultaat shown
 * is whatever the caller stored.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NLog;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;

namespace RalnoTia.Core.PrintBase
{
    /// <summary>
    /// ComVisible(true) exposes this public class and its public members to COM clients.
    /// </summary>
    [ComVisible(true)]
    public class TableBerekening : TableCreater
    {
        /// <summary>
        /// One logger shared by all instances; it is used only to warn about formula types that
        /// have no layout before AddRow throws.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Sets both delegates inherited from TableCreater, so they are in place before CreateTable
        /// runs.
        /// </summary>
        public TableBerekening()
        {
            // A lambda is used so that each CreateTable call builds a new list of ten column
            // objects, and tables never share column instances. The order is operator, rubriek,
            // operator, rubriek, operator, rubriek, constants, operator, rubriek, operator. The
            // row layouts below place their cells in these positions.
            GetTableColumns = (() => new List<TableColumn>
            {
                new TableColumnFormulaOperator(),
                new TableColumnAangifteRubriek(),
                new TableColumnFormulaOperator(),
                new TableColumnAangifteRubriek(),
                new TableColumnFormulaOperator(),
                new TableColumnAangifteRubriek(),
                new TableColumnFormulaConstants(),
                new TableColumnFormulaOperator(),
                new TableColumnAangifteRubriek(),
                new TableColumnFormulaOperator(),
            });
            // The header row comes from the base member Nothing, so this class adds no header
            // cells of its own.
            GetHeader = Nothing;
        }

        /// <summary>
        /// The table starts with exactly one row, the value returned by GetHeader. It uses border
        /// grid styling and a fresh column set.
        /// </summary>
        public override Table CreateTable(string title)
        {
            var table = new Table(title)
            {
                GridStyle = TableGrid.Border,
                Columns = GetTableColumns(),
                Rows = new List<TableRow>
                {
                    GetHeader()
                }
            };
            return table;
        }

        /// <summary>
        /// A single description cell spans all ten columns. isHeader only switches the cell type
        /// between Header and Normaal; the text is unchanged.
        /// </summary>
        protected TableRow AddRow(string desc, bool isHeader = false)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(desc)
                {
                    // Ten matches the number of columns created in the constructor, so the text
                    // fills the whole width.
                    ColumnSpan = 10,
                    CellType = isHeader ? CellType.Header : CellType.Normaal
                }
            });
        }

        /// <summary>
        /// A full-width description like AddRow(desc), but this one sets IdentLvl to 0 and leaves
        /// CellType unset.
        /// </summary>
        protected TableRow AddRowAangeverPartnerDescription(string desc)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(desc)
                {
                    ColumnSpan = 10,
                    IdentLvl = 0
                }
            });
        }

        /// <summary>
        /// isTotal defaults to true, and GetTextType/GetNumericType from the base turn it into the
        /// styling for the label and the number.
        /// </summary>
        protected TableRow AddRow(string desc, double totaal, bool isTotal = true)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(desc)
                {
                    // The label takes eight columns and the numeric total follows it.
                    ColumnSpan = 8,
                    TextType = GetTextType(isTotal)
                },
                new TableCellInputNumeric(totaal)
                {
                    TextType = GetNumericType(isTotal)
                }
            });
        }

        /// <summary>
        /// Prefix (1) + description (7) + amount (1) + postfix (1) = 10 columns. The description is
        /// left-aligned; the prefix gets no styling from isTotal.
        /// </summary>
        protected TableRow AddRow(string desc, double totaal, string prefix, string postfix, bool isTotal = true)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputText(desc)
                {
                    ColumnSpan = 7,
                    TextType = GetTextType(isTotal),
                    TextAlign = TextAlign.Left
                },
                new TableCellInputNumeric(totaal)
                {
                    TextType = GetNumericType(isTotal)
                },
                new TableCellInputText(postfix)
                {
                    TextType = GetTextType(isTotal)
                }
            });
        }

        /// <summary>
        /// Shortcut for a formula row with no prefix or postfix.
        /// </summary>
        protected TableRow AddRow(Formule f)
        {
            return AddRow(f, string.Empty, string.Empty);
        }

        /// <summary>
        /// Shortcut for a formula row with a prefix and an empty postfix.
        /// </summary>
        protected TableRow AddRow(Formule f, string prefix)
        {
            return AddRow(f, prefix, string.Empty);
        }

        /// <summary>
        /// Each supported type returns at once. Types 6 and 7 ignore prefix, type 8 ignores prefix
        /// and uses fixed resource text as its label, and types 12 and 13 ignore both prefix and
        /// postfix. Type 5, type 10 and any other value log a warning and then throw.
        /// </summary>
        protected TableRow AddRow(Formule f, string prefix, string postfix)
        {
            switch (f.TypeFormule)
            {
                // Type 1 has one fraction and no extra factor.
                case 1:
                    return GetRowFormuleType1(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.Resultaat, prefix, postfix);
                case 2:
                    return GetRowFormuleType2(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.Resultaat, prefix, postfix);
                case 3:
                    return GetRowFormuleType3(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.Teller2, f.Noemer2, f.Resultaat, prefix, postfix);
                case 4:
                    return GetRowFormuleType4(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.Teller2, f.Noemer2, f.Resultaat, prefix, postfix);
                case 5:
                    // Type 5 has no layout. It logs with its number, leaves the switch and reaches
                    // the throw below.
                    _logger.Warn("Onbekende formule conversie: 5");
                    break;
                case 6:
                    // The amount from MinusBedrag decides which of two layouts type 6 gets.
                    return GetRowFormuleType6(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.MinusBedrag, f.Resultaat, postfix);
                case 7:
                    return GetRowFormuleType7(f.TeBeperkenBedrag, f.Teller1, f.Noemer1, f.MinusBedrag, f.Resultaat, postfix);
                case 8:
                    // TeBeperkenBedrag is passed in the pct slot, so for type 8 it is printed as a
                    // percentage next to Text1884.
                    return GetRowFormuleType8(TextResource.Text1884, f.TeBeperkenBedrag, f.Resultaat, postfix);
                case 9:
                    return GetRowFormuleType9(f.Resultaat, prefix, postfix);
                case 11:
                    return AddRowType11(f, prefix, postfix);
                case 12:
                    return AddRowType12(f);
                case 13:
                    return AddRowType13(f);
                default:
                    // Covers every value without a case, including 10 and 0.
                    _logger.Warn("Onbekende formule conversie: default");
                    break;
            }
            // Only case 5 and the default branch get here, because every other case returns. The
            // caller gets an ArgumentException after the warning has been logged.
            throw new System.ArgumentException("Onbekende formule conversie");
        }

        /// <summary>
        /// Four empty columns push the label to the right. Label (3) + "=" + result + postfix fill
        /// the remaining six, for ten in all. The "00.00 %" custom format multiplies by 100 and
        /// pads to two integer digits, so 0.125 shows as 12.50 % with the current culture's decimal
        /// separator.
        /// </summary>
        private TableRow GetRowFormuleType8(string text, double pct, double resultaat, string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(string.Empty)
                {
                    ColumnSpan = 4
                },
                new TableCellInputText($"{text}   ({pct:00.00 %})")
                {
                    ColumnSpan = 3
                },
                new TableCellFormulaOperator("=")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// Shows prefix, amount × teller1/noemer1, a blank three-column gap, "=", result and
        /// postfix. The gap keeps "=" and the result in the same columns as the longer layouts.
        /// Noemer1 is only displayed, so a zero denominator causes no division here.
        /// </summary>
        private TableRow GetRowFormuleType1(double teBeperkenBedrag, double teller1, double noemer1, double resultaat, string prefix, string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputNumeric(teBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                new TableCellInputText(string.Empty)
                {
                    ColumnSpan = 3
                },
                new TableCellFormulaOperator("=")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// The same as type 1, but the gap holds a second "x" and the fixed text "1/3". The closing
        /// operator is " =" with a leading space.
        /// </summary>
        private TableRow GetRowFormuleType2(double teBeperkenBedrag, double teller1, double noemer1, double resultaat, string prefix, string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputNumeric(teBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                new TableCellFormulaOperator("x"),
                new TableCellInputText("1/3")
                {
                    TextAlign = TextAlign.Left
                },
                new TableCellInputText(string.Empty),
                new TableCellFormulaOperator(" =")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// Renders amount × teller1/noemer1 × (1/3 + 2/3 × teller2/noemer2) = result. The opening
        /// bracket and constant terms are one right-aligned text cell, and ") =" closes the bracket
        /// in the operator cell.
        /// </summary>
        private TableRow GetRowFormuleType3(double teBeperkenBedrag, double teller1, double noemer1, double teller2, double noemer2, double resultaat, string prefix,
            string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputNumeric(teBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                new TableCellFormulaOperator("x"),
                new TableCellInputText("(  1/3  +  2/3 x")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellFraction(new TableCellInputNumeric(teller2), new TableCellInputNumeric(noemer2)),
                new TableCellFormulaOperator(") =")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// Two fractions multiplied in turn, then an empty cell before " =" so the result stays in
        /// the usual column.
        /// </summary>
        private TableRow GetRowFormuleType4(double teBeperkenBedrag, double teller1, double noemer1, double teller2, double noemer2, double resultaat, string prefix,
            string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputNumeric(teBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(teller2), new TableCellInputNumeric(noemer2)),
                new TableCellInputText(string.Empty),
                new TableCellFormulaOperator(" =")
                {
                    TextAlign = TextAlign.Right
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// The exact comparison with 0 chooses the layout. With minus 0 the row reads "amount x t/n
        /// = result", and a three-column blank takes the place of the "-" operator, the minus
        /// amount and the empty cell. With minus 150 it reads "amount x t/n - 150 = result". The
        /// prefix cell is always empty because this layout receives no prefix.
        /// </summary>
        private TableRow GetRowFormuleType6(double teBeperkenBedrag, double teller1, double noemer1, double minus, double resultaat, string postfix)
        {
            return minus == 0
                ? new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(string.Empty),
                    new TableCellInputNumeric(teBeperkenBedrag),
                    new TableCellFormulaOperator("x"),
                    new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                    new TableCellInputText(string.Empty)
                    {
                        ColumnSpan = 3
                    },
                    new TableCellFormulaOperator("=")
                    {
                        TextAlign = TextAlign.Right
                    },
                    new TableCellInputNumeric(resultaat),
                    new TableCellInputText(postfix)
                })
                : new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(string.Empty),
                    new TableCellInputNumeric(teBeperkenBedrag),
                    new TableCellFormulaOperator("x"),
                    new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                    new TableCellFormulaOperator("-"),
                    new TableCellInputNumeric(minus),
                    new TableCellInputText(string.Empty),
                    new TableCellFormulaOperator("=")
                    {
                        TextAlign = TextAlign.Right
                    },
                    new TableCellInputNumeric(resultaat),
                    new TableCellInputText(postfix),
                });
        }

        /// <summary>
        /// The same switch on minus as type 6, but the product is wrapped in "(" … ")    x 50 %".
        /// In the zero case the closing text spans three columns so the "=" stays aligned.
        /// Otherwise it follows the minus amount as a single cell.
        /// </summary>
        private TableRow GetRowFormuleType7(double teBeperkenBedrag, double teller1, double noemer1, double minus, double resultaat, string postfix)
        {
            return minus == 0
                ? new TableRow(new List<ITableCell>
                {
                    new TableCellInputText("("),
                    new TableCellInputNumeric(teBeperkenBedrag),
                    new TableCellFormulaOperator("x"),
                    new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                    new TableCellInputText(")    x 50 %")
                    {
                        ColumnSpan = 3
                    },
                    new TableCellFormulaOperator("=")
                    {
                        TextAlign = TextAlign.Right
                    },
                    new TableCellInputNumeric(resultaat),
                    new TableCellInputText(postfix),
                })
                : new TableRow(new List<ITableCell>
                {
                    new TableCellInputText("("),
                    new TableCellInputNumeric(teBeperkenBedrag),
                    new TableCellFormulaOperator("x"),
                    new TableCellFraction(new TableCellInputNumeric(teller1), new TableCellInputNumeric(noemer1)),
                    new TableCellFormulaOperator("-"),
                    new TableCellInputNumeric(minus),
                    new TableCellInputText(")    x 50 %"),
                    new TableCellFormulaOperator("=")
                    {
                        TextAlign = TextAlign.Right
                    },
                    new TableCellInputNumeric(resultaat),
                    new TableCellInputText(postfix)
                });
        }

        /// <summary>
        /// Only the result is shown. Prefix (1) + blank (7) + result (1) + postfix (1) = 10
        /// columns.
        /// </summary>
        private TableRow GetRowFormuleType9(double resultaat, string prefix, string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputText(string.Empty)
                {
                    ColumnSpan = 7
                },
                new TableCellInputNumeric(resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// No padding cells. "=" comes straight after the fraction, so the result is the sixth cell
        /// of the row instead of sitting near the right edge as in types 1–9.
        /// </summary>
        private TableRow AddRowType11(Formule formule, string prefix, string postfix)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(prefix),
                new TableCellInputNumeric(formule.TeBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(formule.Teller1), new TableCellInputNumeric(formule.Noemer1)),
                new TableCellFormulaOperator("="),
                new TableCellInputNumeric(formule.Resultaat),
                new TableCellInputText(postfix)
            });
        }

        /// <summary>
        /// Shows amount × teller1/noemer1 = Teller2 Constant = Resultaat. Teller2 is the
        /// intermediate value and Constant is text printed after it. There are no prefix or postfix
        /// cells.
        /// </summary>
        private TableRow AddRowType12(Formule formule)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(string.Empty),
                new TableCellInputNumeric(formule.TeBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFraction(new TableCellInputNumeric(formule.Teller1), new TableCellInputNumeric(formule.Noemer1)),
                new TableCellFormulaOperator("="),
                new TableCellInputNumeric(formule.Teller2),
                new TableCellInputText(formule.Constant),
                new TableCellFormulaOperator("="),
                new TableCellInputNumeric(formule.Resultaat)
            });
        }

        /// <summary>
        /// The second factor is the single cell (Teller1 - Teller2) / Noemer1 spanning three
        /// columns, followed by an empty cell, "=" and the result. No subtraction or division is
        /// done here; the three values are only shown.
        /// </summary>
        private TableRow AddRowType13(Formule formule)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellInputText(string.Empty),
                new TableCellInputNumeric(formule.TeBeperkenBedrag),
                new TableCellFormulaOperator("x"),
                new TableCellFractionSimpleSum(
                    new TableCellInputNumeric(formule.Teller1),
                    new TableCellFormulaOperator("-"),
                    new TableCellInputNumeric(formule.Teller2),
                    new TableCellInputNumeric(formule.Noemer1))
                {
                    ColumnSpan = 3
                },
                new TableCellInputText(string.Empty),
                new TableCellFormulaOperator("="),
                new TableCellInputNumeric(formule.Resultaat)
            });
        }
    }
}
