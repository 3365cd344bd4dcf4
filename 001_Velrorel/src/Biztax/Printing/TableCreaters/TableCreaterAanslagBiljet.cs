/*
 * Builds the rows of a five-column assessment table whose columns are description, base, rate, tax
 * and code. The constructor sets that column layout on the base class and keeps the text provider
 * that turns description ids into display text. Each CreateRow overload maps one kind of entry
 * onto the layout. When an entry carries only a result, its description spans the base and rate
 * columns. Total entries get the base class's total text and numeric styles.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using RalnoTia.Core.PrintBase;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

namespace Velrorel.Biztax.Printing.TableCreaters
{
	public class TableCreaterAanslagBiljet : TableCreater
	{
		/// <summary>
		/// Every CreateRow overload that takes an entry reads this to resolve DescriptionId, so it
		/// must hold a provider before those rows are built.
		/// </summary>
		public ITextProvider TextProvider { get; set; }

		public TableCreaterAanslagBiljet(ITextProvider textProvider)
		{
			this.TextProvider = textProvider;
			// The column order set here fixes the cell order that every row below follows.
			base.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnOmschrijving
				{
					Header = ColumnHeadersTxt.Omschrijving
				},
				new TableColumnAangifteRubriek
				{
					Header = ColumnHeadersTxt.Basis
				},
				new TableColumnRubriekNummers
				{
					Header = ColumnHeadersTxt.Tarief
				},
				new TableColumnAangifteRubriek
				{
					Header = ColumnHeadersTxt.Belasting
				},
				new TableColumnRubriekNummers
				{
					Header = ColumnHeadersTxt.Code
				}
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

		/// <summary>
		/// Fills all five columns. identLvl defaults to 0 and is applied only to the description
		/// cell.
		/// </summary>
		public TableRow CreateRow(IAanslagBiljetEntryBasisTarief entry, int identLvl = 0)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(this.TextProvider.GetText(entry.DescriptionId))
				{
					TextType = base.GetTextType(entry.IsTotal),
					IdentLvl = identLvl
				},
				new TableCellInputNumeric(entry.Basis)
				{
					TextType = base.GetNumericType(entry.IsTotal)
				},
				new TableCellInputPercentage(entry.Tarief)
				{
					TextType = base.GetTextType(entry.IsTotal)
				},
				new TableCellInputNumeric(entry.Resultaat)
				{
					TextType = base.GetNumericType(entry.IsTotal)
				},
				new TableCellRubriekNummers(this.GetRubriekNr(entry))
				{
					TextType = base.GetTextType(entry.IsTotal)
				}
			});
		}

		public TableRow CreateRow(IAanslagBiljetEntry entry)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(this.TextProvider.GetText(entry.DescriptionId))
				{
					// Spanning three columns puts Resultaat under the tax column, because this
					// kind of entry has no base or rate to show.
					TextType = base.GetTextType(entry.IsTotal),
					ColumnSpan = 3
				},
				new TableCellInputNumeric(entry.Resultaat)
				{
					TextType = base.GetNumericType(entry.IsTotal)
				},
				new TableCellRubriekNummers(this.GetRubriekNr(entry))
				{
					TextType = base.GetTextType(entry.IsTotal)
				}
			});
		}

		public TableRow CreateRow(string description)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(description)
				{
					TextType = base.GetTextType(false),
					ColumnSpan = 3
				}
			});
		}
		
		public TableRow CreateRow(AanslagBiljetEntryMetPredicateAndAbs entry)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(TextProvider.GetText(entry.IsResultaatPositief ? entry.DescriptionId : entry.DescriptionIdNegatiefResultaat))
				{
					TextType=GetTextType(entry.IsTotal),
					ColumnSpan=3,
					TextAlign=TextAlign.Right
				},
				new TableCellInputNumeric(entry.Resultaat)
				{
					TextType=GetNumericType(entry.IsTotal),
				},
				new TableCellRubriekNummers(this.GetRubriekNr(entry))
				{
					TextType = base.GetTextType(entry.IsTotal)
				}
			});
		}
		
		public TableRow CreateDescriptionRow(string description)
		{
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(description)
				{
					ColumnSpan = 5
				}
			});
		}

		private string GetRubriekNr(IAanslagBiljetEntry entry)
		{
			// Entries without a rubriek id get an empty code cell instead of RubriekId.
			return entry.HasRubriekId ? entry.RubriekId : string.Empty;
		}
	}
}
