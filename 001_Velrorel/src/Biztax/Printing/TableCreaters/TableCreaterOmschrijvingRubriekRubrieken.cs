/*
 * Prints description, code and value rows for single return fields in a three-column table with no
 * header row, using a typed value cell for bool, date and int fields.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
	public class TableCreaterOmschrijvingRubriekRubrieken : TableCreater
	{
		public TableCreaterOmschrijvingRubriekRubrieken()
		{
			this.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving
				{
					Header = ColumnHeadersTxt.Omschrijving
				},
				new TableColumnRubriekNummers
				{
					Header = ColumnHeadersTxt.Code
				},
				new TableColumnAangifteRubriek
				{
					Header=ColumnHeadersTxt.Belasting
				}
			};

			this.GetHeader = this.Nothing;
		}

		/// <summary>
		/// A row is emitted only when onlyIfTrue is set and the field is true, and every other case
		/// returns the base class's Nothing result. For example, onlyIfTrue true with a false value
		/// gives Nothing.
		/// </summary>
		public TableRow AddRow(string omschrijving, Rubriek<bool> rubriek, bool onlyIfTrue = true)
		{
			return onlyIfTrue && rubriek.Value ? new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(omschrijving),
				new TableCellRubriekNummers(rubriek.Id.ToString()),
				new TableCellInputBool(rubriek.Value)
			}) : this.Nothing();
		}
		
		public TableRow AddRow(string omschrijving, int rubriekId, Rubriek<System.DateTime> rubriek, bool onlyIfTrue = true)
		{
			// The code cell comes from rubriek.Id. Whether a row is built depends only on
			// onlyIfTrue and not on the date value.
			return onlyIfTrue ? new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(omschrijving),
				new TableCellRubriekNummers(rubriek.Id.ToString()),
				new TableCellInputDate(rubriek.Value)
			}) : this.Nothing();
		}
		
		/// <summary>
		/// Int fields always produce a row, whatever their value.
		/// </summary>
		public TableRow AddRow(string omschrijving, Rubriek<int> rubriek)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(omschrijving),
				new TableCellRubriekNummers(rubriek.Id.ToString()),
				new TableCellInputInt(rubriek.Value)
			});
		}
	}
}
