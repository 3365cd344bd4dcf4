/*
 * Prints the 275B annex into a PrintDocument as two tables: capital gains on sea vessels and the
 * reinvestments made with them. AddTo builds each table as a header row followed by one row per
 * entry in the annex's Table1 or Table2. Each table goes into its own new section, and both
 * sections are titled "275B" at the end. IsIngevuld reports whether the annex has content by
 * asking the annex itself.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using static Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions;


namespace Velrorel.Biztax.Aangiftes.Printouts
{
    public class Bijlage275BPrintout : IPrintout
	{


		/// <summary>
		/// AddTo and IsIngevuld read this property each time they run, so a value assigned after
		/// construction is the one that gets printed.
		/// </summary>
		public Bijlage275B Bijlage { get; set; }

		public Bijlage275BPrintout(Bijlage275B bijlage)
		{
			Bijlage = bijlage;

		}


		/// <summary>
		/// This is computed on every read and never cached, so it follows later changes to the
		/// annex.
		/// </summary>
		public bool IsIngevuld
		{
			get
			{
				return Bijlage.IsIngevuld();
			}
		}

		public void AddTo(PrintDocument doc)
		{
			var lSection = doc.NewSection(false, true);
			// lSection is reassigned to the second section later on, so the first section is kept
			// here for the title loop at the end.
			var lFirstSection = lSection;
			lSection.AddElement(new H2("275B - " + Aangifte275BTxt_g.ExemptionCapitalGainsSeaVesselsForm));

			// The header row becomes row 0, and data rows are appended after it. The nine header
			// cells, and the nine cells of each data row, must stay in the same order as these
			// nine columns: an identifier, a description (the only Omschrijving column), two dates
			// and five amounts.
			var lTable1 = new Table(Aangifte275BTxt_g.CapitalGainsSeaVesselSection)
			{
				Columns = new List<TableColumn>
				{
					new TableColumnAangifteRubriek(), new TableColumnOmschrijving(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek()
				},
				Rows = new List<TableRow>
				{
					new TableRow(new List<ITableCell>
					{
						new TableCellOmschrijving(CapitalGainTypedDimension){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.Description){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.DateInvestment){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.DateRealisation){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.RealisedSellingValue){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.AcquisitionInvestmentValue){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.TaxAcceptedDepreciationsWriteDownsInvestment){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.FiscalNetWorth){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.RealisedCapitalGain){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
					})
				}
			};

			// Rows are copied in the annex's order. An empty Table1 still prints the table, with
			// only its header row.
			foreach (var rij in Bijlage.Table1.Rows)
			{
				// The cell order here matches the headers: identifier, description, investment
				// date, realisation date, selling value, acquisition value, depreciations, fiscal
				// net worth and realised gain.
				lTable1.Rows.Add(new TableRow(new List<ITableCell>
				{
					new TableCellInputText(rij.AanslagjaarVolgNummer, TextType.Regular),
					new TableCellInputText(rij.Omschrijving, TextType.Regular),
					new TableCellInputDate(rij.DatumBeleggingRubriek.Value, TextType.Regular),
					new TableCellInputDate(rij.DatumVervreemdingRubriek.Value, TextType.Regular),
					new TableCellInputNumeric(rij.Verkoopwaarde, TextType.Regular),
					new TableCellInputNumeric(rij.Aanschaffingswaarde, TextType.Regular),
					new TableCellInputNumeric(rij.Waardeverminderingen, TextType.Regular),
					new TableCellInputNumeric(rij.FiscaleNettowaarde, TextType.Regular),
					new TableCellInputNumeric(rij.VerwezenlijkteMeerwaarde, TextType.Regular),
				}));
			}
			// The table is added only after all its rows are in place, so it reaches the section
			// complete.
			lSection.AddElement(lTable1);

			// The reinvestment table gets a section of its own rather than sharing one with the
			// capital gains table.
			lSection = doc.NewSection(false, false);

			// There are six columns, and the description sits fourth, so it is the only
			// Omschrijving column. Each data row must match this header order.
			var lTable2 = new Table(Aangifte275BTxt_g.ReinvestmentsSeaVesselSection)
			{
				Columns = new List<TableColumn>
				{
					new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnOmschrijving(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek()
				},
				Rows = new List<TableRow>
				{
					new TableRow(new List<ITableCell>
					{
						new TableCellOmschrijving(CapitalGainTypedDimension){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(ReinvestmentTypedDimension){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.RealisedCapitalGain){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.DescriptionReinvestment){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.DateReinvestment){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
						new TableCellOmschrijving(Aangifte275BTxt_g.ReinvestmentValue){ TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
					})
				}
			};
			foreach (var rij in Bijlage.Table2.Rows)
			{
				// Each reinvestment row carries two identifiers, one for the capital gain and one
				// for the reinvestment. They sit before the realised gain, the description, the
				// reinvestment date and the amount.
				lTable2.Rows.Add(new TableRow(new List<ITableCell>
				{
					new TableCellInputText(rij.AanslagjaarVolgnummerMeerwaarde, TextType.Regular),
					new TableCellInputText(rij.AanslagjaarVolgnummerHerbelegging, TextType.Regular),
					new TableCellInputNumeric(rij.VerwezenlijkteMeerwaarde, TextType.Regular),
					new TableCellInputText(rij.OmschrijvingHerbelegging, TextType.Regular),
					new TableCellInputDate(rij.DatumHerbeleggingRubriek.Value, TextType.Regular),
					new TableCellInputNumeric(rij.BedragHerbelegging, TextType.Regular),
				}));
			}
			lSection.Elements.Add(lTable2);

			// Only the two sections made here get this title; sections added before this call
			// keep their own.
			foreach (var section in new[] { lFirstSection, lSection })
				section.SectionTitle = "275B";
		}
	}
}
