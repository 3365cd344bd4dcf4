/*
 * Prints the 275K attachment into a PrintDocument as three tables, each in a section of its own.
 * The first two tables both walk Bijlage.Table1: the first shows dates, prices and values, and the
 * second shows how the realised gain splits. The third table walks Bijlage.Table2. Every table
 * opens with a header row of centred BijlageTableHeaderCell labels, followed by one row per entry.
 * Once all three sections exist, each one this call created gets the section title "275K".
 */
#region

using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System.Collections.Generic;

#endregion

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// An IPrintout that holds no state besides the Bijlage275K it prints.
    /// </summary>
    public class Bijlage275KPrintout : IPrintout
    {
        #region  Constructor

        /// <summary>
        /// Stores the attachment without any check, so a null argument is only hit later, when
        /// IsIngevuld or AddTo dereferences Bijlage.
        /// </summary>
        public Bijlage275KPrintout(Bijlage275K bijlage)
        {
            Bijlage = bijlage;
        }

        #endregion

        #region Properties

        /// <summary>
        /// AddTo and IsIngevuld read this property each time they run, so assigning a new
        /// attachment changes what the next call prints.
        /// </summary>
        public Bijlage275K Bijlage { get; set; }

        /// <summary>
        /// Defers to the attachment's own IsIngevuld on every read; nothing is cached here.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        #endregion

        #region IPrintout Members

        /// <summary>
        /// Appends three new sections to doc, in order: table 1, its continuation table 2, then
        /// table 3. Each call adds three more sections, even when the tables have no data rows.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // Only this first section passes true as the second NewSection argument; the two later
            // sections pass false.
            PrintDocumentSection<IPrintElement> section = doc.NewSection(false, true);
            // Collects every section this call creates, so that the title loop at the end touches
            // only these sections and leaves earlier ones in doc alone.
            List<PrintDocumentSection<IPrintElement>> ownSections = new List<PrintDocumentSection<IPrintElement>> { section };

            // The heading text is the literal "275K - " followed by the translated form name.
            section.AddElement(new H2("275K - " + Aangifte275KTxt_g.SpreadTaxableCapitalGainsSpecificSecuritiesForm));

            // The column list, the header row and each data row below must stay in step in count
            // and order; here that is eight each. The one TableColumnOmschrijving sits second,
            // matching the Description header and the row.Omschrijving cell.
            Table table1 =
              new Table(Aangifte275KTxt_g.CapitalGainsSpecificSecuritiesSection, false)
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
            new TableColumnAangifteRubriek()
          },
                  Rows = new List<TableRow>
          {
            new TableRow(new List<ITableCell>
            {
              new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.Description) {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.DateInvestment)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.DateRealisation)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.SellingPrice)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.AcquisitionValue)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.TaxAcceptedWriteDownsInvestment)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.FiscalNetWorth)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
            })
          }
              };

            // Adds one row per Table1 entry, in list order; an empty Table1 leaves only the header
            // row.
            foreach (Bijlage275KDataTable1RowEntry row in Bijlage.Table1.Rows)
            {
                // Cells follow the header order: identifier, description, investment date,
                // realisation date, selling price, acquisition value, write-downs, fiscal net
                // value.
                table1.Rows.Add(new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                    new TableCellInputText(row.Omschrijving, TextType.Regular, 1),
                    new TableCellInputDate(row.DatumBeleggingRubriek.Value, TextType.Regular),
                    new TableCellInputDate(row.DatumVervreemdingRubriek.Value, TextType.Regular),
                    new TableCellInputNumeric(row.Verkoopprijs, TextType.Regular),
                    new TableCellInputNumeric(row.Aanschaffingswaarde, TextType.Regular),
                    new TableCellInputNumeric(row.Waardeverminderingen, TextType.Regular),
                    new TableCellInputNumeric(row.FiscaleNettowaarde, TextType.Regular)
                })
                );
            }

            // Table 1 goes into the first section, the one created with true as the second
            // NewSection argument.
            section.AddElement(table1);

            // Opens the second section and records it, so it also gets the "275K" title.
            section = doc.NewSection(false, false);
            ownSections.Add(section);

            // The title is the same section text as table 1, passed through
            // PrintUtils.AddVervolgTabel, and all four columns are TableColumnAangifteRubriek.
            Table table2 =
              new Table(PrintUtils.AddVervolgTabel(Aangifte275KTxt_g.CapitalGainsSpecificSecuritiesSection), false)
              {
                  Columns = new List<TableColumn>
          {
            new TableColumnAangifteRubriek(),
            new TableColumnAangifteRubriek(),
            new TableColumnAangifteRubriek(),
            new TableColumnAangifteRubriek()
          },
                  Rows = new List<TableRow>
          {
            new TableRow(new List<ITableCell>
            {
              new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.RealisedCapitalGain)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.MonetaryFractionRealisedCapitalGain)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.NonMonetaryFractionRealisedCapitalGain)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
            })
          }
              };

            // Walks Table1 a second time, in the same order, and repeats AanslagjaarVolgNummer as
            // the first cell. Row n here therefore pairs with row n of table 1: with three
            // entries, both tables get three data rows carrying the same three identifiers.
            foreach (Bijlage275KDataTable1RowEntry row in Bijlage.Table1.Rows)
            {
                table2.Rows.Add(new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                    new TableCellInputNumeric(row.VerwezenlijkteMeerwaarde, TextType.Regular),
                    new TableCellInputNumeric(row.MonetairGedeelteVerwMeerwaarde, TextType.Regular),
                    new TableCellInputNumeric(row.NietMonetairGedeelteVerwMeerwaarde, TextType.Regular)
                })
                );
            }

            // Table 2 goes into the second section, apart from table 1.
            section.AddElement(table2);

            // Opens the third section and records it for titling.
            section = doc.NewSection(false, false);
            ownSections.Add(section);

            // Seven columns, with the TableColumnOmschrijving fourth to line up with the
            // DescriptionReinvestment header and the OmschrijvingHerbelegging cell.
            Table table3 =
              new Table(Aangifte275KTxt_g.ReinvestmentsSpecificSecuritiesSection, false)
              {
                  Columns = new List<TableColumn>
          {
            new TableColumnAangifteRubriek
            {
            },
            new TableColumnAangifteRubriek
            {
            },
            new TableColumnAangifteRubriek
            {
            },
            new TableColumnOmschrijving(),
            new TableColumnAangifteRubriek
            {
            },
            new TableColumnAangifteRubriek
            {
            },
            new TableColumnAangifteRubriek
            {
            }
          },
                  Rows = new List<TableRow>
          {
            new TableRow(new List<ITableCell>
            {
              new TableCellOmschrijving(BiztaxTypedDimensions.CapitalGainTypedDimension)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(BiztaxTypedDimensions.ReinvestmentTypedDimension)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.NonMonetaryFractionRealisedCapitalGain)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.DescriptionReinvestment)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.DateReinvestment)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.ReinvestmentValue)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
              new TableCellOmschrijving(Aangifte275KTxt_g.TaxableCapitalGain)
              {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
            })
          }
              };

            // Each Table2 entry carries two identifiers. AanslagjaarVolgnummerMeerwaarde refers to
            // the capital gain and matches the first column of tables 1 and 2;
            // AanslagjaarVolgnummerHerbelegging refers to the reinvestment.
            foreach (Bijlage275KDataTable2RowEntry row in Bijlage.Table2.Rows)
            {
                // Cell order matches the seven header cells: both identifiers, non-monetary part,
                // reinvestment description, date, amount, taxable part.
                table3.Rows.Add(new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(row.AanslagjaarVolgnummerMeerwaarde, TextType.Regular, 1),
                    new TableCellInputText(row.AanslagjaarVolgnummerHerbelegging, TextType.Regular, 1),
                    new TableCellInputNumeric(row.NietMonetairGedeelteVerwMeerwaarde, TextType.Regular),
                    new TableCellInputText(row.OmschrijvingHerbelegging, TextType.Regular, 1),
                    new TableCellInputDate(row.DatumHerbeleggingRubriek.Value, TextType.Regular),
                    new TableCellInputNumeric(row.BedragHerbelegging, TextType.Regular),
                    new TableCellInputNumeric(row.TeBelastenDeelMeerwaarde, TextType.Regular)
                })
                );
            }

            // Table 3 goes into the third section through its Elements list rather than through
            // AddElement.
            section.Elements.Add(table3);

            // This runs after the last NewSection call, so all three sections created above get
            // the "275K" title. It walks only the sections created above.
            foreach (PrintDocumentSection<IPrintElement> sec in ownSections)
            {
                sec.SectionTitle = "275K";
            }
        }

        #endregion
    }
}
