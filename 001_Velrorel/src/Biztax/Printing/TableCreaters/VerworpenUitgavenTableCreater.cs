/*
 * Formats disallowed-expense details into a six-column table of code, description, amount, limit
 * percentage, disallowed percentage and total. A field row shows the field's text, code and value,
 * styled as a total when isTotal is set. An item row's shape depends on the item's Totaal and on
 * the flag given at construction.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
	public class VerworpenUitgavenTableCreater : TableCreater
	{
		/// <summary>
		/// When true, a zero-total item can still print its description instead of being dropped.
		/// </summary>
		private readonly bool _printNietIngevuldeDetails;
		
		public IAangifteRubriekTextProvider RubriekTextProvider { get; set; }

		public VerworpenUitgavenTableCreater(IAangifteRubriekTextProvider rubriekTextProvider,bool printNietIngevuldeDetails)
		{
			_printNietIngevuldeDetails = printNietIngevuldeDetails;
			RubriekTextProvider = rubriekTextProvider;

			this.GetTableColumns = () => new List<TableColumn>
			{
				new TableColumnRubriekNummers(),
				new TableColumnOmschrijving
				{
					Header = ColumnHeadersTxt.Omschrijving
				},
				new TableColumnAangifteRubriek
				{
					Header = ColumnHeadersTxt.Bedrag
				},
				new TableColumnRubriekNummers
				{
					Header = ColumnHeadersTxt.BeperkenTotPct
				},
				new TableColumnRubriekNummers
				{
					Header = ColumnHeadersTxt.PctVerworpen
				},
				new TableColumnAangifteRubriek
				{
					Header = ColumnHeadersTxt.Totaal
				},
			};
		}

		public TableRow CreateVerworpenUitgaveRubriek(Rubriek<double> rubriek, bool isTotal = false)
		{
			var textType = this.GetTextType(isTotal);
			var numericType = this.GetNumericType(isTotal);
			return new TableRow(new List<ITableCell>
			{
				new TableCellOmschrijving(this.RubriekTextProvider.GetTextForRubriek(rubriek.Id), textType,4),
				new TableCellRubriekNummers(rubriek.Id.ToString(), textType), 
				new TableCellInputNumeric(rubriek.Value, numericType)
			});
		}

		public TableRow CreateVerworpenUitgaveItem(IVerworpenUitgave verworpenUitgave, bool onlyIfNotZero = true)
		{
			// This is an exact zero test. With onlyIfNotZero and the flag both true, a zero-total
			// item yields a single description cell spanning all six columns.
			if (onlyIfNotZero && this._printNietIngevuldeDetails && verworpenUitgave.Totaal == 0.0)
			{
				return new TableRow(new List<ITableCell>
				{
					new TableCellInputText(verworpenUitgave.Omschrijving, TextType.Regular, 2)
					{
						IdentLvl = 1,
						ColumnSpan = 6
					}
				});
			}

			// Otherwise a zero total gives a row with no cells. For example, with the flag false
			// and Totaal 0.0 the method ends here with an empty TableRow, while any non-zero total
			// fills the description, amount, both percentages and total.
			return (verworpenUitgave.Totaal == 0.0) ? new TableRow() : new TableRow(new List<ITableCell>
			{
				new TableCellInputText(verworpenUitgave.Omschrijving, TextType.Regular, 2)
				{
					IdentLvl = 1
				},
				new TableCellInputNumeric(verworpenUitgave.Bedrag),
				new TableCellInputPercentage(verworpenUitgave.PctBeperkenTot),
				new TableCellInputPercentage(verworpenUitgave.PctVerworpen),
				new TableCellInputNumeric(verworpenUitgave.Totaal)
			});
		}
	}
}
