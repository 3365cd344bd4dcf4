/*
 * Lays out a five-column table of professional costs: description, total amount, two percentage
 * columns and the resulting cost. AddKost prints one cost line from figures the caller has already
 * computed. AddTotaal prints a summary line in total styling.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAutoOfAndereBeroepskosten : TableCreater
    {
        public TableAutoOfAndereBeroepskosten()
        {
            GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving(),
				new TableColumnAangifteRubriek(),
				new TableColumnFicheAangifteRubriek(),
				new TableColumnFicheAangifteRubriek(),
				new TableColumnAangifteRubriek()
            };
        }

        /// <summary>
        /// Values are placed as given and no percentage is applied here, so beroepskost must
        /// already reflect beroepPct and aftrekbaarPct.
        /// </summary>
        protected TableRow AddKost(string omschrijving, double totaal, double beroepPct, double aftrekbaarPct, double beroepskost)
        {
            return new TableRow(new List<ITableCell>() {
					new TableCellOmschrijving(omschrijving),
					new TableCellInputNumeric(totaal),
					new TableCellInputPercentage(beroepPct),
					new TableCellInputPercentage(aftrekbaarPct),
					new TableCellInputNumeric(beroepskost)
				});
        }

        /// <summary>
        /// An empty text cell spanning two columns fills the percentage columns, which keeps the
        /// row at five columns.
        /// </summary>
        protected TableRow AddTotaal(string omschrijving, double totaal, double beroep)
        {
            return new TableRow(new List<ITableCell>() {
					new TableCellOmschrijving(omschrijving) { TextType = GetTextType(true) },
					new TableCellInputNumeric(totaal) { TextType = GetNumericType(true) },
					new TableCellInputText(string.Empty) { ColumnSpan = 2 },
					new TableCellInputNumeric(beroep) { TextType = GetNumericType(true) }
				});
        }
    }
}
