/*
 * Renders the 276W2 attachment into a print document as two sections, each holding a five-column
 * table. The first table lists the entries of the attachment's Table1 and the second those of
 * Table2. Each table starts with a centred header row, and one row per entry follows with name,
 * national number, recruitment date, full exemption and actual exemption. Unlike 276W1 there is no
 * employment function column, so no enum translation is needed.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Printing;
using Velrorel.Biztax.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;


namespace Velrorel.Biztax.Aangiftes.Printouts
{
    public class Bijlage276W2Printout : IPrintout
    {
        /// <summary>
        /// The attachment being printed; both IsIngevuld and AddTo read it when called, so
        /// replacing it after construction changes the output.
        /// </summary>
        public Bijlage276W2 Bijlage { get; set; }

        public Bijlage276W2Printout(Bijlage276W2 bijlage)
        {
            Bijlage = bijlage;
        }

        #region IPrintout Members

        /// <summary>
        /// Passes the filled-in check straight through to the attachment without adding any
        /// condition.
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
            // Opens the first section; the second section later passes false as its second
            // argument where this call passes true.
            PrintDocumentSection<IPrintElement> sectionOmschrijving = document.NewSection(true, true);
            sectionOmschrijving.SectionTitle = "276W2";

            // The H2 heading appears once, in the first section only.
            sectionOmschrijving.AddElement(new H2("276W2 - " + BiztaxAangiften.Aangifte276W2Txt_g.ExemptionAdditionalPersonnelDevelopmentTechnologicalPotentialForm));
            // The header row is placed through the initializer so it stays at index 0 ahead of the
            // appended data rows. Its five captions match the five columns and the five cells
            // built per entry, so all three must change together.
            Table table = new Table(BiztaxAangiften.Aangifte276W2Txt_g.EmployedFullTimeIncreaseTechnologicalPotentialSection, false)
            {
                Columns = new List<TableColumn>() { new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek() },
                Rows = new List<TableRow>()
				{
					new TableRow(new List<ITableCell>() { new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.DateRecruitmentEmploymentAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.FullExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.ActualExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                    })
				}
            };

            // Adds one row per Table1 entry, in collection order. An empty collection still yields
            // a table with just the header; two entries give three rows in total.
            foreach (Bijlage276W2DataTable1RowEntry rowEntry in Bijlage.Table1.Rows)
            {
                // Cell order follows the header exactly: name, national number, recruitment date,
                // full exemption, actual exemption.
                table.Rows.Add(new TableRow(new List<ITableCell>() { new TableCellInputText(rowEntry.Naam, TextType.Regular),
                                                                 new TableCellInputText(rowEntry.NationaalNummer, TextType.Regular),
                                                                 new TableCellInputDate(rowEntry.DatumAanwervingEnTewerkstellingRubriek.Value, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.Vrijstelling, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.EffectiefVrijgesteld, TextType.Regular)
                }));
            }

            // The local names are reused below; reassigning them leaves this table attached to the
            // first section.
            sectionOmschrijving.AddElement(table);


            // Second section, for the Table2 list, under the same 276W2 title.
            sectionOmschrijving = document.NewSection(true, false);
            sectionOmschrijving.SectionTitle = "276W2";

            // Same five columns and captions as the first table; only the caption of the table
            // itself differs.
            table = new Table(BiztaxAangiften.Aangifte276W2Txt_g.EmployedPartTimeIncreaseTechnologicalPotentialSection, false)
            {
                Columns = new List<TableColumn>() { new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek(), new TableColumnAangifteRubriek() },
                Rows = new List<TableRow>()
				{
					new TableRow(new List<ITableCell>() { new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.DateRecruitmentEmploymentAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.FullExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                          new TableCellOmschrijving(BiztaxAangiften.Aangifte276W2Txt_g.ActualExemptionAdditionalPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                    })
				}
            };
            // Table2 has its own row type with the same members, mapped to cells in the same order
            // as the Table1 rows.
            foreach (Bijlage276W2DataTable2RowEntry rowEntry in Bijlage.Table2.Rows)
            {
                table.Rows.Add(new TableRow(new List<ITableCell>() { new TableCellInputText(rowEntry.Naam, TextType.Regular),
                                                                 new TableCellInputText(rowEntry.NationaalNummer, TextType.Regular),
                                                                 new TableCellInputDate(rowEntry.DatumAanwervingEnTewerkstellingRubriek.Value, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.Vrijstelling, TextType.Regular),
                                                                 new TableCellInputNumeric(rowEntry.EffectiefVrijgesteld, TextType.Regular)}));
            }
            // Like the first table, this one is attached even when Table2 has no entries.
            sectionOmschrijving.AddElement(table);
        }



        #endregion
    }
}
