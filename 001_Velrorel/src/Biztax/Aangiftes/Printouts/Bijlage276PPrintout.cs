/*
 * Prints one 276P annex into a PrintDocument as three tables, each in a new section opened in
 * order: a heading and a nine-column table, a five-column table that reads the same Table1 rows
 * again, and a six-column table built from Table2 rows. Tables one and two together show every
 * Table1 entry, split across two widths, and both start each row with the same
 * AanslagjaarVolgNummer so a reader can match the rows. Table three starts its rows with the same
 * capital gain dimension as the other two. IsIngevuld and AddTo both read the Bijlage property, so
 * it must hold an annex before either is used.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Biztax.HelperFunctions;
using Translations = Velrorel.Core.Resources.Translations;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Printout for a Bijlage276P annex; it holds no state beyond the annex it renders.
    /// </summary>
    public class Bijlage276PPrintout : IPrintout
    {
        /// <summary>
        /// Nothing here checks for null; a null value makes IsIngevuld and AddTo throw when they
        /// dereference it.
        /// </summary>
        public Bijlage276P Bijlage { get; set; }

        #region Construction

        /// <summary>
        /// Stores the annex as given; the tables are built only when AddTo is called.
        /// </summary>
        public Bijlage276PPrintout(Bijlage276P bijlage)
        {
            Bijlage = bijlage;
        }

        #endregion

        #region IPrintout Members

        /// <summary>
        /// Passes the question on to the annex's own IsIngevuld method and adds no test of its own.
        /// </summary>
        public bool IsIngevuld
        {
            get { return Bijlage.IsIngevuld(); }
        }

        /// <summary>
        /// Each call appends three new sections to the document, so calling it twice on one
        /// document prints the annex twice. It reads Table1 twice and Table2 once, in that order,
        /// and changes neither.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            #region Bijlage

            #region TABEL 1

            // The first section is opened with its second argument true, while the two sections
            // that follow pass false for both arguments.
            PrintDocumentSection<IPrintElement> section = doc.NewSection(false, true);

            // The heading is the fixed prefix "276P - " followed by the translated form title, and
            // it appears only once, above the first table.
            section.AddElement(new H2("276P - " + Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ExemptionCapitalGainsRiverVesselsCommercialTradeForm));
            Table table = new Table(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.CapitalGainsRiverVesselSection, false);
            // Nine columns, with the description column in second place. The header row and every
            // data row below must also have nine cells in this order, so a column added or removed
            // here needs a matching cell in both places.
            table.Columns = new List<TableColumn>(new TableColumn[]
                                                          {
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnOmschrijving(),
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(),
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(),
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(), 
                                                          }
                                            );
            // The header row is passed as the list's starting content, so it is always row 0 and
            // the data rows added in the loop follow it.
            table.Rows = new List<TableRow>(new TableRow[]
                                                 {
                                                     new TableRow(new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.Description){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.DateInvestment){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.DateRealisation){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.DateCompensationReceipt){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.RealisedSellingValue){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ReceivedCompensation){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.CostRealisation){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.AcquisitionInvestmentValue){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
                                             })) 
                                                     });

            // One printed row per Table1 entry. With 3 entries the table has 4 rows, the header
            // plus 3; with an empty Table1 only the header row is printed.
            foreach (Bijlage276PDataTable1RowEntry entry in Bijlage.Table1.Rows)
            {
                // The three date cells are read through the Value member of each rubriek property,
                // so for every entry those properties must be set or this line throws. The four
                // amount cells follow, in the same order as their headers.
                table.Rows.Add(new TableRow(
                    new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellInputText(entry.AanslagjaarVolgNummer),
                                                 new TableCellInputText(entry.Omschrijving),
                                                 new TableCellInputDate(entry.DatumBeleggingRubriek.Value),
                                                 new TableCellInputDate(entry.DatumVervreemdingRubriek.Value),
                                                 new TableCellInputDate(entry.DatumOntvangstSchadevergoedingRubriek.Value),
                                                 new TableCellInputNumeric(entry.Verkoopwaarde), 
                                                 new TableCellInputNumeric(entry.OntvangenVergoeding), 
                                                 new TableCellInputNumeric(entry.KostenVervreemding), 
                                                 new TableCellInputNumeric(entry.Aanschaffingswaarde)
                                             })
                                     ));
            }
            // Completes the first section; from here on the section and table variables are reused
            // for the next table.
            section.AddElement(table);



            #endregion TABEL 1

            #region TABEL 2

            // A new section for the second table, opened with both arguments false like the third.
            section = doc.NewSection(false, false);
            // The title is the same section text as the first table, passed through
            // PrintUtils.AddVervolgTabel before use, instead of a title of its own.
            table = new Table(PrintUtils.AddVervolgTabel(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.CapitalGainsRiverVesselSection), false);
            // Five columns of the rubriek type only; there is no description column here because
            // no free text is printed in this table.
            table.Columns = new List<TableColumn>(new TableColumn[]
                                                          {
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(),
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(),
                                                              new TableColumnAangifteRubriek()
                                                          }
                                            );
            // Five header cells, one per column. The first again uses the capital gain dimension,
            // so this table has the same key column as the first table.
            table.Rows = new List<TableRow>(new TableRow[]
                                                 {
                                                     new TableRow(new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.TaxAcceptedDepreciationsWriteDownsInvestment){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.FiscalNetWorth){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.RealisedCapitalGain){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.VoluntaryRealisedCapitalGain){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
                                             })) 
                                                     });

            // Walks Table1 again in the same order as the first loop. Row n of this table
            // therefore belongs to the same entry as row n of the first: with 3 entries both
            // tables have rows 1 to 3 for the same three gains.
            foreach (Bijlage276PDataTable1RowEntry entry in Bijlage.Table1.Rows)
            {
                // Repeats the entry's AanslagjaarVolgNummer, then three amounts and, in the last
                // cell, a boolean flag for the voluntarily realised capital gain.
                table.Rows.Add(new TableRow(
                    new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellInputText(entry.AanslagjaarVolgNummer),
                                                 new TableCellInputNumeric(entry.Waardeverminderingen),
                                                 new TableCellInputNumeric(entry.FiscaleNettowaarde),
                                                 new TableCellInputNumeric(entry.VerwezenlijkteMeerwaarde),
                                                 new TableCellInputBool(entry.VrijwilligVerwezenlijkteMeerwaarde),                                                
                                             })
                                     ));
            }
            // Completes the second section, which holds only this table and no heading.
            section.AddElement(table);



            #endregion TABEL 2

            #region TABEL 3

            // Third section, filled from Table2 instead of Table1.
            section = doc.NewSection(false, false);
            // Uses its own reinvestment section text as the title, not passed through
            // AddVervolgTabel, so it is printed as a separate table and not as a continuation.
            table = new Table(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ReinvestmentsEcologicalRiverVesselCommercialTradeSection, false);
            // Six columns; the fourth is the description column and holds the reinvestment
            // description text cell.
            table.Columns = new List<TableColumn>(new TableColumn[]
                                                          {
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek(),
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnOmschrijving(), 
                                                              new TableColumnAangifteRubriek(), 
                                                              new TableColumnAangifteRubriek()                                                              
                                                          }
                                            );
            // The first two headers are the capital gain and reinvestment dimensions, so each row
            // names both the gain and the reinvestment it concerns.
            table.Rows = new List<TableRow>(new TableRow[]
                                                 {
                                                     new TableRow(new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}, 
                                                 new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.RealisedCapitalGain){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.DescriptionReinvestment){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.DateReinvestment){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                 new TableCellOmschrijving(Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ReinvestmentValue){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
                                             })) 
                                                     });

            // One row per Table2 entry, independent of how many Table1 entries exist; an empty
            // Table2 leaves only the header row.
            foreach (Bijlage276PDataTable2RowEntry entry in Bijlage.Table2.Rows)
            {
                // Cell order: gain identifier, reinvestment identifier, realised gain amount,
                // reinvestment description, reinvestment date and reinvestment amount. The date is
                // read through Value like the dates in the first table, so
                // DatumHerbeleggingRubriek must be set for each entry.
                table.Rows.Add(new TableRow(
                    new List<ITableCell>(new ITableCell[]
                                             {
                                                 new TableCellInputText(entry.AanslagjaarVolgnummerMeerwaarde),
                                                 new TableCellInputText(entry.AanslagjaarVolgnummerHerbelegging),
                                                 new TableCellInputNumeric(entry.VerwezenlijkteMeerwaarde),
                                                 new TableCellInputText(entry.OmschrijvingHerbelegging),
                                                 new TableCellInputDate(entry.DatumHerbeleggingRubriek.Value),
                                                 new TableCellInputNumeric(entry.BedragHerbelegging),
                                             })
                                     ));
            }
            // Adds the third table through the section's Elements collection, as the last element
            // of the annex output.
            section.Elements.Add(table);
            #endregion


            #endregion Bijlage


        }

        #endregion
    }
}
