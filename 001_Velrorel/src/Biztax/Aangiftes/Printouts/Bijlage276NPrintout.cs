/*
 * Renders the 276N annex on capital-gain exemptions for corporate vehicles into a print document
 * as three tables. AddTo reads the annex held in Bijlage. Each row of its Table1 yields one row in
 * the first table and one row in the continuation table. Each row of its Table2 yields one row in
 * the reinvestment table. Every table starts with one header row of centered labels, followed by
 * data rows in the annex's own order, and IsIngevuld answers whether the annex holds data by
 * deferring entirely to the annex.
 */
#region References

using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using aangifte276n = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276NTxt_g;
#endregion References
namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// 276N - Vrijstelling van meerwaarden op bedrijfsvoertuigen
    /// </summary>
    public class Bijlage276NPrintout : Printing.IPrintout
    {
        /// <summary>
        /// The annex whose rows AddTo prints; it is public and settable, so AddTo uses whatever
        /// instance is assigned at the moment of the call.
        /// </summary>
        public Bijlage276N Bijlage { get; set; }

        /// <summary>
        /// No null check is made here; with a null annex, IsIngevuld and AddTo throw a
        /// NullReferenceException when they first read Bijlage.
        /// </summary>
        public Bijlage276NPrintout(Bijlage276N bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Calls the annex's IsIngevuld method on every read, so the answer reflects the annex's
        /// current contents rather than its state at construction.
        /// </summary>
        public bool IsIngevuld { get { return Bijlage.IsIngevuld(); } }

        /// <summary>
        /// Builds the three tables in order and adds each to its own new section from doc, so the
        /// first table precedes its continuation, which precedes the reinvestment table.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // Only this first section passes true as the second argument to NewSection; the two
            // later sections pass false.
            var mainSection = doc.NewSection(false, true);

            // The heading joins the fixed form code with the translated form name, giving "276N -
            // " followed by the resource text.
            mainSection.AddElement(new H2("276N - " + aangifte276n.ExemptionCapitalGainsCorporateVehiclesForm));

            // first form
            // --------------------------------------------------------------------------
            var aangifte276NTable = new Table(aangifte276n.CapitalGainsCorporateVehiclesSection, false)
            {
                Columns = new System.Collections.Generic.List<TableColumn>
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                },
                Rows = new System.Collections.Generic.List<TableRow>
                {
                    new TableRow(new System.Collections.Generic.List<ITableCell>
                    {
                        new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
                        {
                            // Each header cell is centered and given the annex header cell type;
                            // the same two settings are repeated for every header label in all
                            // three tables.
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.Description)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.DateInvestment)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.DateRealisation)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.DateCompensationReceipt)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.RealisedSellingValue)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.ReceivedCompensation)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.CostRealisation)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.AcquisitionInvestmentValue)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        }
                    })
                }
            };

            // Appends one data row per Table1 row after the header, so n rows in Table1 give n + 1
            // rows here; with an empty Table1 only the header remains. The nine cells match the
            // nine columns by position, with the description in the second column, which is the
            // only text-width column.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Date cells read the Value of each date field, amounts go into numeric cells, and
                // the sequence number and description go into text cells.
                aangifte276NTable.Rows.Add(new TableRow(new System.Collections.Generic.List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular),
                    new TableCellInputText(row.Omschrijving, TextType.Regular),
                    new TableCellInputDate(row.DatumBeleggingRubriek.Value, TextType.Regular),
                    new TableCellInputDate(row.DatumVervreemdingRubriek.Value, TextType.Regular),
                    new TableCellInputDate(row.DatumOntvangstSchadevergoedingRubriek.Value, TextType.Regular),
                    new TableCellInputNumeric(row.Verkoopwaarde, TextType.Regular),
                    new TableCellInputNumeric(row.OntvangenVergoeding, TextType.Regular),
                    new TableCellInputNumeric(row.KostenVervreemding, TextType.Regular),
                    new TableCellInputNumeric(row.Aanschaffingswaarde, TextType.Regular)
                }));
            }

            mainSection.AddElement(aangifte276NTable);

            // The continuation gets its own section, created only after the first table has been
            // added to the first section.
            var mainSection2 = doc.NewSection(false, false);
            // The title is the first table's caption passed through PrintUtils.AddVervolgTabel, so
            // both tables derive their titles from one base caption.
            var aangifte276NTable2 = new Table(PrintUtils.AddVervolgTabel(aangifte276n.CapitalGainsCorporateVehiclesSection), false)
            {
                Columns = new System.Collections.Generic.List<TableColumn>
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                },
                Rows = new System.Collections.Generic.List<TableRow>
                {
                    new TableRow(new System.Collections.Generic.List<ITableCell>
                    {
                        new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
                        {
                            // Same header layout as the first table: the first label is the
                            // capital-gain dimension, so the leading column of both tables carries
                            // the same key.
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.TaxAcceptedDepreciationsWriteDownsInvestment)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.FiscalNetWorth)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.RealisedCapitalGain)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.VoluntaryRealisedCapitalGain)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        }
                    })
                }
            };


            // Walks the same Table1 rows again in the same order, so row k of this table continues
            // row k of the first table, and the repeated sequence number in the first column ties
            // each pair together. With 3 rows in Table1, both tables hold 4 rows.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Five cells for five columns; the voluntary-realisation flag is printed through a
                // boolean cell rather than as text.
                aangifte276NTable2.Rows.Add(new TableRow(new System.Collections.Generic.List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular),
                    new TableCellInputNumeric(row.Waardeverminderingen, TextType.Regular),
                    new TableCellInputNumeric(row.FiscaleNettowaarde, TextType.Regular),
                    new TableCellInputNumeric(row.VerwezenlijkteMeerwaarde, TextType.Regular),
                    new TableCellInputBool(row.VrijwilligVerwezenlijkteMeerwaarde, TextType.Regular),
                }));
            }

            // Placed in the second section, which was created before this table was built, so it
            // follows the first table in the document.
            mainSection2.AddElement(aangifte276NTable2);

            // Third section, for the reinvestments of the gains, created after the continuation
            // has been added.
            var mainSection3 = doc.NewSection(false, false);
            // Six columns, with the text-width description column in the fourth position to hold
            // the reinvestment description.
            var aangifte276NTable3 = new Table(aangifte276n.ReinvestmentsEcologicalCorporateVehiclesSection, false)
            {
                Columns = new System.Collections.Generic.List<TableColumn>
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                },
                Rows = new System.Collections.Generic.List<TableRow>
                {
                    new TableRow(new System.Collections.Generic.List<ITableCell>
                    {
                        new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
                        {
                            // Two key columns lead this table, the capital-gain dimension and then
                            // the reinvestment dimension, so each row is identified by a pair of
                            // numbers.
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.RealisedCapitalGain)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.DescriptionReinvestment)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.DateReinvestment)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangifte276n.ReinvestmentValue)
                        {
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                    })
                }
            };

            // Rows come from Table2, not Table1, so this table's length is independent of the
            // first two: 2 rows in Table2 give 3 rows here, including the header.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // The first two cells carry the numbers of the capital gain and of the
                // reinvestment, so a reader can match a reinvestment to the row of the first table
                // that shows the same gain number.
                aangifte276NTable3.Rows.Add(new TableRow(new System.Collections.Generic.List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgnummerMeerwaarde, TextType.Regular),
                    new TableCellInputText(row.AanslagjaarVolgnummerHerbelegging, TextType.Regular),
                    new TableCellInputNumeric(row.VerwezenlijkteMeerwaarde, TextType.Regular),
                    new TableCellInputText(row.OmschrijvingHerbelegging, TextType.Regular),
                    new TableCellInputDate(row.DatumHerbeleggingRubriek.Value, TextType.Regular),
                    new TableCellInputNumeric(row.BedragHerbelegging, TextType.Regular)
                }));
            }

            // This table goes in through the section's Elements collection directly, while the
            // first two tables use AddElement.
            mainSection3.Elements.Add(aangifte276NTable3);

            // This runs last so that it also reaches the second and third sections created above.
            // Only the three sections made here get the title; sections added before this call
            // keep their own.
            foreach (var section in new[] { mainSection, mainSection2, mainSection3 })
                section.SectionTitle = "276N";
        }
    }
}
