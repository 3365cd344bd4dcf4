/*
 * Renders the 276K attachment into a PrintDocument as five tables spread over four new sections,
 * each section titled "276K". The Bijlage276K passed to the constructor is the only data source.
 * Each row of its Table1 is printed twice, split across the first two tables, and each row of its
 * Table2 is printed three times, split across the last three. Every table opens with one row of
 * centred header cells. Each data row then repeats its sequence-number columns at the front, so
 * the split pieces of one record can be matched across tables.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Turns one Bijlage276K into printable tables. The instance keeps no state besides the
    /// attachment it was built with, so every AddTo call reads the attachment afresh and appends
    /// another four sections.
    /// </summary>
    public class Bijlage276KPrintout : IPrintout
    {
        /// <summary>
        /// Has a public setter, so replacing Bijlage after construction changes what both
        /// IsIngevuld and the next AddTo call read.
        /// </summary>
        public Bijlage276K Bijlage { get; set; }

        /// <summary>
        /// Stores the attachment as given; nothing is read from it until IsIngevuld or AddTo runs.
        /// </summary>
        public Bijlage276KPrintout(Bijlage276K bijlage)
        {
            Bijlage = bijlage;
        }

        #region IPrintout Members

        /// <summary>
        /// Delegates to the attachment's own IsIngevuld, so the answer follows whatever rule
        /// Bijlage276K applies. AddTo does not consult this property itself.
        /// </summary>
        public bool IsIngevuld
        {
            get { return Bijlage.IsIngevuld(); }
        }

        /// <summary>
        /// Adds four sections to doc and then titles those four. A table with no data
        /// rows is still printed, showing only its header row.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // Section count taken before any section is added, so it equals the index of the first
            // section this call creates. For example, a document holding 3 sections gives 3 here.
            // The four new sections then land at indexes 3 to 6, and the closing loop titles only
            // those.
            var eersteSectie = doc.Sections.Count;
            // Only this first section passes true as the second NewSection argument; the three
            // later sections pass false.
            var section = doc.NewSection(false, true);

            // The H2 heading goes only into this first section; the later sections carry just
            // their tables.
            section.AddElement(new H2("276K - " + BiztaxAangiften.Aangifte276KTxt_g.SpreadTaxableCapitalGainsTangibleIntangibleFixedAssetsForm));

            // First half of each Table1 record: eight columns, eight header cells and, in the loop
            // below, eight cells per data row. These three counts and their order must stay in
            // step so each value prints under its own header. The second column is
            // TableColumnOmschrijving because it holds the free-text description; the rest are
            // TableColumnAangifteRubriek.
            var table = new Table(BiztaxAangiften.Aangifte276KTxt_g.CapitalGainsTangibleIntangibleFixedAssetsSection)
            {
                Columns = new List<TableColumn>
                    {
                        new TableColumnAangifteRubriek(),
                        new TableColumnOmschrijving(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),                        
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        
                    },
                Rows = new List<TableRow>
                    {
                        new TableRow(new List<ITableCell>
                            {
							    new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
									 {
										// Every header cell in all five tables is built this way,
										// with centred text and CellType.BijlageTableHeaderCell.
										// The data cells added in the loops set neither property.
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.Description)
									 {							
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DateInvestment)
									 {									
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DateRealisation)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },           
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.RealisedSellingValue)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.ReceivedCompensation)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.CostRealisation)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                                new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.AcquisitionInvestmentValue)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                            })
                    }
            };

            // Each Table1 record becomes one row here. For example, two records leave this table
            // with three rows: the header plus two.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Cell order follows the header order above: sequence number, description, the
                // investment and realisation dates, then the four amounts.
                table.Rows.Add(new TableRow(new List<ITableCell>{                    
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                    new TableCellInputText(row.Omschrijving, TextType.Regular, 1),
					new TableCellInputDate(row.DatumBeleggingRubriek.Value, TextType.Regular),
					new TableCellInputDate(row.DatumVervreemdingRubriek.Value, TextType.Regular),
					new TableCellInputNumeric(row.Verkoopwaarde, TextType.Regular),
					new TableCellInputNumeric(row.OntvangenVergoeding, TextType.Regular),
					new TableCellInputNumeric(row.KostenVervreemding, TextType.Regular),
					new TableCellInputNumeric(row.Aanschaffingswaarde, TextType.Regular)					
                }));
            }

            // Placed in the first section, under the H2 heading.
            section.AddElement(table);

            // Second section, holding the remaining columns of the Table1 records.
            section = doc.NewSection(false, false);

            // The title is the first table's section title run through PrintUtils.AddVervolgTabel,
            // the same treatment table5 gets relative to table4. All eight columns are
            // TableColumnAangifteRubriek, since this table prints no free-text field.
            var table2 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276KTxt_g.CapitalGainsTangibleIntangibleFixedAssetsSection))
            {
                Columns = new List<TableColumn>
                    {
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),                        
                    },
                Rows = new List<TableRow>
                    {
                        new TableRow(new List<ITableCell>
                            {
							    new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
									 {
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.TaxAcceptedDepreciationsWriteDownsInvestment)
									 {							
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.FiscalNetWorth)
									 {									
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.RealisedCapitalGain)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },           
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.MonetaryFractionRealisedCapitalGain)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.NonMonetaryFractionRealisedCapitalGain)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.VoluntaryRealisedCapitalGain)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },               
                                new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.InvestmentCommitment)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                            })
                    }
            };

            // Iterates Table1 a second time, so row n here and row n in the first table describe
            // the same record. Both loops must read the same collection in the same order for the
            // halves to line up.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Only AanslagjaarVolgNummer repeats from the first table, keeping the two halves
                // joinable. The last two cells are TableCellInputBool for the voluntary-gain and
                // investment-commitment flags, matching the last two headers.
                table2.Rows.Add(new TableRow(new List<ITableCell>{                    
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
					new TableCellInputNumeric(row.Waardeverminderingen, TextType.Regular),
					new TableCellInputNumeric(row.FiscaleNettowaarde, TextType.Regular),
					new TableCellInputNumeric(row.VerwezenlijkteMeerwaarde, TextType.Regular),
					new TableCellInputNumeric(row.MonetairGedeelteVerwMeerwaarde, TextType.Regular),
					new TableCellInputNumeric(row.NietMonetairGedeelteVerwMeerwaarde, TextType.Regular),
					new TableCellInputBool(row.VrijwilligVerwMeerwaarde, TextType.Regular),
                    new TableCellInputBool(row.Investeringsverbintenis, TextType.Regular),					
                }));
            }

            // Placed alone in the second section.
            section.AddElement(table2);

            // Third section, which starts the Table2 reinvestment records.
            section = doc.NewSection(false, false);

            // Six columns. The fourth is TableColumnOmschrijving because it carries the
            // reinvestment description, just as the first table's description column does.
            var table3 = new Table(BiztaxAangiften.Aangifte276KTxt_g.ReinvestmentsTangibleIntangibleFixedAssetsSection)
            {
                Columns = new List<TableColumn>
                    {
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnOmschrijving(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        
                    },
                Rows = new List<TableRow>
                    {
                        new TableRow(new List<ITableCell>
                            {
							    new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
									 {
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension)
									 {							
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.NonMonetaryFractionRealisedCapitalGain)
									 {									
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DescriptionReinvestment)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },           
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DateReinvestment)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.ReinvestmentValue)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                            })
                    }
            };

            // Each Table2 record gives one row here and one row in each of table4 and table5. An
            // empty Table2 therefore leaves all three tables with only their header rows.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // Two sequence numbers lead the row. AanslagjaarVolgnummerMeerwaarde sits under
                // the same CapitalGainTypedDimension header as the first column of the two Table1
                // tables, and AanslagjaarVolgnummerHerbelegging sits under the
                // ReinvestmentTypedDimension header.
                table3.Rows.Add(new TableRow(new List<ITableCell>{                    
                    new TableCellInputText(row.AanslagjaarVolgnummerMeerwaarde, TextType.Regular, 1),
					new TableCellInputText(row.AanslagjaarVolgnummerHerbelegging, TextType.Regular, 1),
					new TableCellInputNumeric(row.NietMonetairGedeelteVerwMeerwaarde, TextType.Regular),
					new TableCellInputText(row.OmschrijvingHerbelegging, TextType.Regular, 1),
					new TableCellInputDate(row.DatumHerbeleggingRubriek.Value, TextType.Regular),
					new TableCellInputNumeric(row.BedragHerbelegging, TextType.Regular),
                }));
            }

            // Placed alone in the third section.
            section.Elements.Add(table3);

            // Fourth and last section; it receives both table4 and table5.
            section = doc.NewSection(false, false);

            // Seven columns, all TableColumnAangifteRubriek. The non-monetary part of the gain
            // appears here again, beside the selling value, compensation, reinvestment amount and
            // its depreciation.
            var table4 = new Table(BiztaxAangiften.Aangifte276KTxt_g.TaxablePortionCapitalGainsTangibleIntangibleFixedAssetsSection)
            {
                Columns = new List<TableColumn>
                    {
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),                        
                    },
                Rows = new List<TableRow>
                    {
                        new TableRow(new List<ITableCell>
                            {
							    new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
									 {
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension)
									 {							
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.NonMonetaryFractionRealisedCapitalGain)
									 {									
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.RealisedSellingValue)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },           
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.ReceivedCompensation)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.ReinvestmentValue)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                                new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DepreciationsReinvestment)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                            })
                    }
            };

            // Second pass over Table2 in the same order as for table3, so rows line up across the
            // three tables.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // NietMonetairGedeelteVerwMeerwaarde and BedragHerbelegging repeat values already
                // printed in table3. Verkoopwaarde and OntvangenVergoeding are read from the
                // Table2 row here, not from Table1.
                table4.Rows.Add(new TableRow(new List<ITableCell>{                    
                    new TableCellInputText(row.AanslagjaarVolgnummerMeerwaarde, TextType.Regular, 1),
					new TableCellInputText(row.AanslagjaarVolgnummerHerbelegging, TextType.Regular, 1),
					new TableCellInputNumeric(row.NietMonetairGedeelteVerwMeerwaarde, TextType.Regular),
					new TableCellInputNumeric(row.Verkoopwaarde, TextType.Regular),
					new TableCellInputNumeric(row.OntvangenVergoeding, TextType.Regular),
					new TableCellInputNumeric(row.BedragHerbelegging, TextType.Regular),
					new TableCellInputNumeric(row.AfschrijvingHerbelegging, TextType.Regular),				
                }));
            }

            // table4 and table5 share this section, because no new section is opened before
            // table5.
            section.Elements.Add(table4);

            // Continuation of table4, with its title run through PrintUtils.AddVervolgTabel as
            // table2's is. Five columns, five headers and five cells per row must stay aligned.
            var table5 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276KTxt_g.TaxablePortionCapitalGainsTangibleIntangibleFixedAssetsSection))
            {

                Columns = new List<TableColumn>
                    {
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),
                        new TableColumnAangifteRubriek(),                        
                    },
                Rows = new List<TableRow>
                    {
                        new TableRow(new List<ITableCell>
                            {
							    new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
									 {
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension)
									 {							
										TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.DateRealisationReinvestment)
									 {									
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.TaxableCapitalGain)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },           
								new TableCellOmschrijving(BiztaxAangiften.Aangifte276KTxt_g.ProfessionalActivityCeased)
							         {
									    TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell
								     },
                            })
                    }
            };

            // Third and last pass over Table2, again in the same order as the two loops before it.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // Five cells: the two sequence numbers, a realisation date, the taxable part of
                // the gain, and the Stopzetting flag as a yes/no cell.
                table5.Rows.Add(new TableRow(new List<ITableCell>{                    
                    new TableCellInputText(row.AanslagjaarVolgnummerMeerwaarde, TextType.Regular, 1),
					new TableCellInputText(row.AanslagjaarVolgnummerHerbelegging, TextType.Regular, 1),
					new TableCellInputDate(row.DatumVervreemdingHerbeleggingRubriek.Value, TextType.Regular),
					new TableCellInputNumeric(row.TeBelastenDeelMeerwaarde, TextType.Regular),
					new TableCellInputBool(row.Stopzetting, TextType.Regular),                    
                }));
            }

            // This completes the fourth section. The title loop runs only after this point, so its
            // range covers every section added above.
            section.Elements.Add(table5);

            // Only the four sections added here get this title; any that existed before this
            // call keep their own.
            for (var i = eersteSectie; i < doc.Sections.Count; i++)
                doc.Sections[i].SectionTitle = "276K";

        }

        #endregion
    }
}
