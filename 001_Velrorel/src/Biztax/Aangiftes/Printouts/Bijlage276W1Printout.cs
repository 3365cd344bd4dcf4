/*
 * Renders the 276W1 attachment into a print document as two sections, each holding a six-column
 * table. The first table lists the entries of the attachment's Table1 and the second those of
 * Table2. Each table begins with a centred header row of captions, and AddTo then appends one row
 * per entry with these values: the employment function translated to text, the name, the national
 * number, the recruitment date and the two exemption amounts.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Printing;
using Velrorel.Biztax.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;


namespace Velrorel.Biztax.Aangiftes.Printouts
{
	public class Bijlage276W1Printout : IPrintout
	{
		/// <summary>
		/// The attachment whose data is printed; IsIngevuld and AddTo read it when they are called,
		/// so assigning a different attachment after construction changes what gets printed.
		/// </summary>
		public Bijlage276W1 Bijlage { get; set; }

		public Bijlage276W1Printout(Bijlage276W1 bijlage)
		{
			Bijlage = bijlage;
		}

		#region IPrintout Members

		/// <summary>
		/// Delegates the filled-in check entirely to the attachment; the printout adds no rule of
		/// its own.
		/// </summary>
		public bool IsIngevuld
		{
			get
			{
				return Bijlage.IsIngevuld();
			}
		}

		public void AddTo(PrintDocument document)
		{
			// A single helper instance serves every row of both tables, turning each entry's
			// employment function value into display text.
			var BiztaxEnumHelper = new BiztaxEnumHelper();

			// Opens the first of two sections; the second one, opened further down, passes false
			// as its second argument where this call passes true.
			PrintDocumentSection<IPrintElement> sectionOmschrijving = document.NewSection(true, true);
			sectionOmschrijving.SectionTitle = "276W1";

			// Only this first section gets the H2 heading; the second section shows just its
			// table.
			sectionOmschrijving.AddElement(new H2("276W1 - " + BiztaxAangiften.Aangifte276W1Txt_g.ExemptionAdditionalPersonnelScientificResearchForm));
			// The header row goes in through the initializer, so it sits at index 0 and the data
			// rows appended later follow it. Its six captions line up with the six columns and
			// with the six cells built per entry, so adding or removing a column means changing
			// all three together.
			Table table = new Table(BiztaxAangiften.Aangifte276W1Txt_g.EmployedFullTimeScientificResearchSection, false)
			{
				Columns = new List<TableColumn>() { new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek() },
				Rows = new List<TableRow>()
				{
					new TableRow(new List<ITableCell>() { new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentFunctionDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.DateRecruitmentEmploymentAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.FullExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.ActualExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                    })
				}
			};

			// Adds one table row per entry, in collection order. With no entries the table is
			// still added and shows only its header; with three entries it ends up with four rows.
			foreach (Bijlage276W1DataTable1RowEntry rowEntry in Bijlage.Table1.Rows)
			{
				// Cell order must mirror the header: function, name, national number, recruitment
				// date, full exemption, actual exemption.
				table.Rows.Add(new TableRow(new List<ITableCell>() { new TableCellInputText(BiztaxEnumHelper.Translate(rowEntry.Tewerkstellingsfunctie), TextType.Regular),
                                                                 new TableCellInputText(rowEntry.Naam, TextType.Regular),
                                                                 new TableCellInputText(rowEntry.NationaalNummer, TextType.Regular),
                                                                 new TableCellInputDate(rowEntry.DatumAanwervingEnTewerkstellingRubriek.Value, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.Vrijstelling, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.EffectiefVrijgesteld, TextType.Regular)
                }));
			}

			// Reassigning table and sectionOmschrijving below only rebinds the local names, so
			// this Table object stays in the first section.
			sectionOmschrijving.AddElement(table);


			// Second section, for the Table2 list; its title repeats 276W1.
			sectionOmschrijving = document.NewSection(true, false);
			sectionOmschrijving.SectionTitle = "276W1";

			// Uses the same six columns and captions as the first table, so the two lists read
			// alike; only the table caption differs.
			table = new Table(BiztaxAangiften.Aangifte276W1Txt_g.EmployedPartTimeScientificResearchSection, false)
			{
				Columns = new List<TableColumn>() { new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek() },
				Rows = new List<TableRow>()
				{
					new TableRow(new List<ITableCell>() { new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentFunctionDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.DateRecruitmentEmploymentAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.FullExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W1Txt_g.ActualExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                    })
				}
			};
			// Table2 entries are a separate row type but expose the same members, and their cells
			// are filled in the same order as above.
			foreach (Bijlage276W1DataTable2RowEntry rowEntry in Bijlage.Table2.Rows)
			{
				table.Rows.Add(new TableRow(new List<ITableCell>() { new TableCellInputText(BiztaxEnumHelper.Translate(rowEntry.Tewerkstellingsfunctie), TextType.Regular),
                                                                 new TableCellInputText(rowEntry.Naam, TextType.Regular),
                                                                 new TableCellInputText(rowEntry.NationaalNummer, TextType.Regular),
                                                                 new TableCellInputDate(rowEntry.DatumAanwervingEnTewerkstellingRubriek.Value, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.Vrijstelling, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.EffectiefVrijgesteld, TextType.Regular)}));
			}
			sectionOmschrijving.AddElement(table);
		}



		#endregion
	}
}
