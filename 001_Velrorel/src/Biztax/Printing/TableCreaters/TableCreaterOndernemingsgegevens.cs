/*
 * Builds a four-column table of company details made of a header cell spanning every column, plain
 * description rows and label/value rows.
 */
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
	public class TableCreaterOndernemingsgegevens : TableCreater
	{
		public TableCreaterOndernemingsgegevens()
		{
			this.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving(),
				new TableColumnAangifteRubriek(),
				new TableColumnAangifteRubriek(),
				new TableColumnAangifteRubriek()
			};
		}
		
		public TableRow CreateHeaderRow(string description)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellRubriekNummers(description)
				{
					ColumnSpan = 4
				}
			});
		}

		public TableRow AddRow(string description)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(description,4)
			});
		}
		
		public TableRow AddRow(string description, string value)
		{
			return new TableRow(new List<ITableCell>()
			{
				new TableCellOmschrijving(description)
				{
					// The label sits indented in the first column and the value spans the other
					// three, so the row fills all four columns.
					ColumnSpan = 1,
					IdentLvl = 1
				},
				new TableCellInputText(value)
				{
					ColumnSpan = 3
				}
			});
		}
	}
}
