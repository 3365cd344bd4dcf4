/*
 * Builds four-column print-table rows that pair a description with a declaration rubriek number
 * and amounts, on top of the TableAangever base. The constructor fixes the column layout. Each row
 * builder must fill exactly those four columns, either with one cell per column or by widening the
 * description with ColumnSpan. Row builders share inherited helpers that skip empty values and
 * pick total or normal text types. Every amount is multiplied by scale before it goes into a cell.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RalnoTia.Core.Core;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAangeverResultaatMetRubriekNummers : TableAangever
    {
        public TableAangeverResultaatMetRubriekNummers()
        {
            // Column order here sets the cell order in every row below: description, rubriek
            // number, then two amount columns.
            GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving(),
				new TableColumnRubriekNummers(),
				new TableColumnAangifteRubriek(),
				new TableColumnAangifteRubriek()
            };
        }

        /// <summary>
        /// Without a Context there is no rubriek number, so the description spans the first two
        /// columns. Context and resultaat are both scaled; for example, resultaat 250 with scale
        /// 0.5 prints 125.
        /// </summary>
        public virtual TableRow AddRow(string omschrijving, double context, double resultaat, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyValue(resultaat))
                return Nothing();

            TextType textType = GetTextType(isTotal);
            TextType numericType = GetNumericType(isTotal);

            return new TableRow
            {
                Cells = new List<ITableCell>
				{
                    new TableCellOmschrijving(omschrijving) { IdentLvl = identlvl, TextType = textType, ColumnSpan = 2 },
					new TableCellInputNumeric(context * scale) { TextType = numericType },
					new TableCellInputNumeric(resultaat * scale) { TextType = numericType }
                }
            };
        }

        public virtual TableRow AddRow(string omschrijving, Context context, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            // This overload skips on the context value itself; with skipEmpty false the row still
            // prints, but the rubriek number cell is left blank.
            if (skipEmpty && IsEmptyValue(context.Value))
                return Nothing();

            TextType textType = GetTextType(isTotal);
            TextType numericType = GetNumericType(isTotal);

            return new TableRow
            {
                Cells = new List<ITableCell>
				{
                    new TableCellOmschrijving(omschrijving) { IdentLvl = identlvl, TextType = textType, ColumnSpan=1 },
					new TableCellRubriekNummers(IsEmptyValue(context.Value) ? string.Empty : context.GetRubriekNummer) { TextType = numericType },
					new TableCellInputNumeric(context.Value * scale) { TextType = numericType },
					new TableCellInputDisabled()
                }
            };
        }

        public virtual TableRow AddRowOnroerende(string omschrijving, Context context, double resultaat, double scale = 1.0, bool isTotal = false, bool skipEmpty = true, int identlvl = 0, bool zeroValueAsEmpty = true)
        {
            // Skipping depends on resultaat alone, so a row whose context value is empty but whose
            // resultaat is not is still printed, with a blank context cell.
            if (skipEmpty && IsEmptyValue(resultaat))
                return Nothing();

            TextType textType = GetTextType(isTotal);
            TextType numericType = GetNumericType(isTotal);

            // when zeroValueAsEmpty is true (which is default) and the context value is zero
            // then we dont't want a zero value display, just empty
            ITableCell cell = new TableCellInputNumeric(context.Value * scale) { TextType = numericType };
            if (zeroValueAsEmpty && IsEmptyValue(context.Value))
                cell = new TableCellInputText(string.Empty);

            return new TableRow
            {
                Cells = new List<ITableCell>
				{
					new TableCellOmschrijving(omschrijving)            { IdentLvl = identlvl, TextType = textType, ColumnSpan = 1 },
                    new TableCellRubriekNummers(context.GetRubriekNummer) { TextType = numericType },
                    cell,
					new TableCellInputNumeric(resultaat * scale)       { TextType = numericType }
                }
            };
        }
        /// <summary>
        /// The description spans three columns and is followed by one scaled amount, so the row
        /// still covers all four columns. The amount cell takes its style from textTypeRubriek.
        /// </summary>
        protected override TableRow CreateRow(string omschrijving, string rubriekNummer, double resultaat, double scale, int identlvl, TextType textType, TextType textTypeRubriek)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
				{
                    new TableCellOmschrijving(omschrijving) { IdentLvl = identlvl, TextType = textType, ColumnSpan = 3 },
					new TableCellInputNumeric(resultaat * scale) { TextType = textTypeRubriek }
                }
            };
        }
    }
}
