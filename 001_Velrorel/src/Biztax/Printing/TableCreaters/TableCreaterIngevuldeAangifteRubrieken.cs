/*
 * Lays out filled-in return fields as an eight-column grid of four code/value pairs, with no
 * header row. Integer field codes are turned into text with the invariant culture and passed to
 * the string overloads, which build the cells. The RubriekCollection overload adds a step in front
 * of that chain, fetching each id's value first. The narrower overloads fill only the first one,
 * two or three pairs and add no cells for the remaining columns.
 */
using System.Globalization;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters 
{
	public class TableCreaterIngevuldeAangifteRubrieken : TableCreater
	{
		public TableCreaterIngevuldeAangifteRubrieken()
		{
			// Columns alternate between code and value, and every row below adds its cells in that
			// same code-then-value order.
			this.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnRubriekNummers(),
				new TableColumnAangifteRubriek(),
				new TableColumnRubriekNummers(),
				new TableColumnAangifteRubriek(),
				new TableColumnRubriekNummers(),
				new TableColumnAangifteRubriek(),
				new TableColumnRubriekNummers(),
				new TableColumnAangifteRubriek()
			};

			// Assigned as a method group, so the header is whatever the base class's Nothing
			// yields.
			this.GetHeader = this.Nothing;
		}

		/// <summary>
		/// Each id is used twice, once as the printed code and once as the key for collection.Get,
		/// so the code shown always matches the value next to it.
		/// </summary>
		public TableRow AddRow(RubriekCollection collection, int id1, int id2, int id3, int id4)
		{
			return this.AddRow(id1, collection.Get(id1), id2, collection.Get(id2), id3, collection.Get(id3), id4, collection.Get(id4));
		}

		public TableRow AddRow1Column(int id1, double value1)
		{
			// InvariantCulture keeps the printed code independent of the current culture.
			return this.AddRow1Column(id1.ToString(CultureInfo.InvariantCulture), value1);
		}

		public TableRow AddRow2Columns(int id1, double value1, int id2, double value2)
		{
			return this.AddRow2Columns(id1.ToString(CultureInfo.InvariantCulture), value1,
				id2.ToString(CultureInfo.InvariantCulture), value2);
		}

		public TableRow AddRow3Columns(int id1, double value1, int id2, double value2, int id3, double value3)
		{
			return this.AddRow3Columns(id1.ToString(CultureInfo.InvariantCulture), value1,
				id2.ToString(CultureInfo.InvariantCulture), value2, id3.ToString(CultureInfo.InvariantCulture), value3);
		}

		public TableRow AddRow(int id1, double value1, int id2, double value2, int id3, double value3, int id4, double value4)
		{
			return this.AddRow(id1.ToString(CultureInfo.InvariantCulture), value1,
				id2.ToString(CultureInfo.InvariantCulture), value2, id3.ToString(CultureInfo.InvariantCulture), value3,
				id4.ToString(CultureInfo.InvariantCulture), value4);
		}

		/// <summary>
		/// Numeric variant: each code goes into a code cell and each value into a numeric cell,
		/// pair by pair.
		/// </summary>
		public TableRow AddRow(string omschrijving1, double value1, string omschrijving2, double value2,
			string omschrijving3, double value3, string omschrijving4, double value4)
		{
			TableRow tableRow = new TableRow();
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving1));
			tableRow.AddCell(new TableCellInputNumeric(value1));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving2));
			tableRow.AddCell(new TableCellInputNumeric(value2));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving3));
			tableRow.AddCell(new TableCellInputNumeric(value3));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving4));
			tableRow.AddCell(new TableCellInputNumeric(value4));
			return tableRow;
		}
		
		/// <summary>
		/// Variant for values that are already text: each value becomes a right-aligned regular
		/// text cell instead of a numeric cell.
		/// </summary>
		public TableRow AddRow(string omschrijving1, string value1, string omschrijving2, string value2,
			string omschrijving3, string value3, string omschrijving4, string value4)
		{
			TableRow tableRow = new TableRow();
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving1));
			tableRow.AddCell(new TableCellInputText(value1,TextType.Regular,1) { TextAlign = TextAlign.Right});
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving2));
			tableRow.AddCell(new TableCellInputText(value2,TextType.Regular,1) { TextAlign = TextAlign.Right });
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving3));
			tableRow.AddCell(new TableCellInputText(value3,TextType.Regular,1) { TextAlign = TextAlign.Right });
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving4));
			tableRow.AddCell(new TableCellInputText(value4,TextType.Regular,1) { TextAlign = TextAlign.Right });
			return tableRow;
		}

		/// <summary>
		/// For example, AddRow1Column(1405, 250.0) arrives here as "1405" and produces two cells,
		/// code then number, with no cells for the other six columns.
		/// </summary>
		public TableRow AddRow1Column(string omschrijving1, double value1)
		{
			TableRow tableRow = new TableRow();
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving1));
			tableRow.AddCell(new TableCellInputNumeric(value1));
			return tableRow;
		}

		public TableRow AddRow2Columns(string omschrijving1, double value1, string omschrijving2, double value2)
		{
			TableRow tableRow = new TableRow();
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving1));
			tableRow.AddCell(new TableCellInputNumeric(value1));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving2));
			tableRow.AddCell(new TableCellInputNumeric(value2));
			return tableRow;
		}

		public TableRow AddRow3Columns(string omschrijving1, double value1, string omschrijving2, double value2, string omschrijving3, double value3)
		{
			TableRow tableRow = new TableRow();
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving1));
			tableRow.AddCell(new TableCellInputNumeric(value1));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving2));
			tableRow.AddCell(new TableCellInputNumeric(value2));
			tableRow.AddCell(new TableCellRubriekNummers(omschrijving3));
			tableRow.AddCell(new TableCellInputNumeric(value3));
			return tableRow;
		}
	}
}
