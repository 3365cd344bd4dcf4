/*
 * Prints four advance payments side by side on a single row. The constructor fixes an eight-column
 * layout of alternating number and rubric columns and clears the header, and GetRows fills one row
 * with four matching label and amount pairs.
 */
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;
using System.Collections.Generic;

namespace Velrorel.Biztax.Printing.Tables
{
    /// <summary>
    /// Unlike the company-data tables, this one sets its own columns and header through delegates
    /// in the constructor.
    /// </summary>
    public class VoorafbetalingenTable : TableCreater
    {
        /// <summary>
        /// Amount of the first advance payment. The same pattern holds for the next three fields,
        /// which are read only in GetRows.
        /// </summary>
        private readonly double _va1;
        private readonly double _va2;
        private readonly double _va3;
        private readonly double _va4;

        #region CONSTRUCTOR
        /// <summary>
        /// The amounts are stored as given, with no check for negative or zero values.
        /// </summary>
        public VoorafbetalingenTable(double va1,
           double va2,
           double va3,
           double va4)
        {
            _va1 = va1;
            _va2 = va2;
            _va3 = va3;
            _va4 = va4;

            // Four number/rubric pairs, one per payment. The row in GetRows supplies eight cells
            // in the same alternating order, so adding or removing a payment means changing both
            // lists together.
            GetTableColumns = () =>
                new List<TableColumn>
                {
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek(),
                };

            // Assigns the member Nothing as the header.
            GetHeader = Nothing;
        }
        #endregion

        #region OVERRIDES
        /// <summary>
        /// Each label is the VaShort format with the payment index inserted, from 1 for _va1 up to
        /// 4 for _va4, followed by its amount.
        /// </summary>
        public override IEnumerable<TableRow> GetRows()
        {
            return new[]
            {
                new TableRow(new List<ITableCell>
                {
                    new TableCellRubriekNummers(string.Format(AanslagBiljetTranslations.VaShort, 1)),
                    new TableCellInputNumeric(_va1),
                    new TableCellRubriekNummers(string.Format(AanslagBiljetTranslations.VaShort, 2)),
                    new TableCellInputNumeric(_va2),
                    new TableCellRubriekNummers(string.Format(AanslagBiljetTranslations.VaShort, 3)),
                    new TableCellInputNumeric(_va3),
                    new TableCellRubriekNummers(string.Format(AanslagBiljetTranslations.VaShort, 4)),
                    new TableCellInputNumeric(_va4),
                })
            };
        }
        #endregion
    }
}
