/*
 * Builds a two-column table of text rows. Its header is a single cell spanning both columns and
 * captioned with the BiztaxBestand text.
 */
using System.Collections.Generic;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
	public class TableCreaterBiztaxBijlagen : TableCreater
	{
		public TableCreaterBiztaxBijlagen()
		{
			this.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving(),
				new TableColumnOmschrijving()
			};

			this.GetHeader = () => this.CreateHeaderRow(BiztaxGegevensTxt.BiztaxBestand);
		}

		public TableRow CreateHeaderRow(string description)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellRubriekNummers(description)
				{
					ColumnSpan = 2
				}
			});
		}

		public TableRow AddRow(string description)
		{
			return new TableRow(new List<ITableCell>()
			{
				new TableCellOmschrijving(description ?? string.Empty)
				{
					ColumnSpan = 2
				}
			});
		}
		
		/// <summary>
		/// Each column is null-guarded on its own, so a missing value blanks only its own cell.
		/// </summary>
		public TableRow AddRow(string column1, string column2)
		{
			return new TableRow(new List<ITableCell>()
			{
				new TableCellOmschrijving(column1 ?? string.Empty),
				new TableCellOmschrijving(column2 ?? string.Empty),
			});
		}
	}
}
