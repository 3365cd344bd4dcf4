/*
 * Prints the tax-period details: the start and end dates, the assessment year and the return type.
 * The dates and module come from the constructor, while the assessment year is read from
 * application settings rather than derived from the dates.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Printing.Elements;
using System;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Printing.Tables
{
	/// <summary>
	/// Row builder for the taxable-period block.
	/// </summary>
	public class InlichtingenOmtrentBelastbareTijdperkTable : TableCreaterOndernemingsgegevens
	{
		#region PROPERTIES
		/// <summary>
		/// Mapped to printable return text through BiztaxModule.MapToAfdrukAangifte.
		/// </summary>
		public BiztaxModules Module { get; set; }

		/// <summary>
		/// Printed in the first input column of the first row.
		/// </summary>
		public DateTime StartDate { get; set; }


		/// <summary>
		/// Printed in the second input column of the second row.
		/// </summary>
		public DateTime EndDate { get; set; }
		#endregion

		#region Constructor
		/// <summary>
		/// Stores the values without checking that startDate precedes endDate.
		/// </summary>
		public InlichtingenOmtrentBelastbareTijdperkTable(BiztaxModules module, DateTime startDate, DateTime endDate)
		{
			Module = module;
			StartDate = startDate;
			EndDate = endDate;
		}
		#endregion


		/// <summary>
		/// Returns four rows. The start date sits in the left input column with a disabled cell
		/// beside it, and the end date is mirrored to the right, so the dates stagger. The text
		/// rows instead use one input spanning both columns.
		/// </summary>
		public override IEnumerable<TableRow> GetRows()
		{
			return new List<TableRow>
			{
				//huidige betaaljaar
				new TableRow(new List<ITableCell>
				{
					new TableCellOmschrijving(OndernemingsGegevensTxt.BeginDatumBoekjaar, 2, 0),
					new TableCellInputDate(StartDate),
					new TableCellInputDisabled()
				}),

				new TableRow(new List<ITableCell>
				{
					new TableCellOmschrijving(OndernemingsGegevensTxt.EinddatumBoekjaar, 2, 0),
					new TableCellInputDisabled(),
					new TableCellInputDate(EndDate)
				}),

				new TableRow(new List<ITableCell>
				{
					new TableCellOmschrijving(OndernemingsGegevensTxt.Aanslagjaar, TextType.Regular, 2, 0),
					new TableCellInputText(Settings.Default.AJR.ToString(), columnSpan: 2)
				}),

				new TableRow(new List<ITableCell>
				{
					new TableCellOmschrijving(OndernemingsGegevensTxt.Aangifte, TextType.Regular, 2, 0),
					new TableCellInputText(BiztaxModule.MapToAfdrukAangifte(Module), columnSpan: 2)
				})
			};
		}
	}
}
