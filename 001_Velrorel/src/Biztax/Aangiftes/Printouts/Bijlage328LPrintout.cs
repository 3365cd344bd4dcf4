/*
 * Renders annex 328L into a print document: a new section titled "328L" gets an H2 heading and one
 * five-column table. The first row holds translated column headers. Then one row is appended for
 * each entry of Bijlage.Table1, in the collection's order. Each row shows nature and description
 * as text, the useful life as an integer, the acquisition date and the value. IsIngevuld simply
 * forwards to the annex.
 */
using System.Collections.Generic;
using System.Windows;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Printing;
using VennootschappenTranslations = Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing.Elements;
using Bijlage = Velrorel.Biztax.Aangiftes.Entities.Bijlagen;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Holds the annex it prints. The printout reads it only when IsIngevuld or AddTo is called, so
    /// whichever Bijlage is assigned at that moment is used.
    /// </summary>
    public class Bijlage328LPrintout : IPrintout
    {
        public Bijlage328L Bijlage { get; set; }

        public Bijlage328LPrintout(Bijlage328L bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Reflects the annex's own IsIngevuld on every read; nothing is cached.
        /// </summary>
        public bool IsIngevuld { get { return Bijlage.IsIngevuld(); } }



        public void AddTo(PrintDocument document)
        {
            // The section is created on the document first and filled afterwards. Both flags are
            // passed as true, as in the CONVENTIONS printout.
            PrintDocumentSection<IPrintElement> section = document.NewSection(true, true);
            section.SectionTitle = "328L";
            section.AddElement(new H2("328L - " + VennootschappenTranslations.BiztaxAangiften.Aangifte328LTxt_g.RevocationDegressiveDepreciationFixedAssetsForm));
            // The column list and the header row both have five entries in the same order. The
            // second column uses the description column type and the rest use the rubriek column
            // type. The header cells are centred and typed as annex table header cells.
            Table table = new Table(string.Empty, false)
                          {
                              Columns = new List<TableColumn>
                                        {
                                            new TableColumnAangifteRubriek(),
                                            new TableColumnOmschrijving(),
                                            new TableColumnAangifteRubriek(),
                                            new TableColumnAangifteRubriek(),
                                            new TableColumnAangifteRubriek(),
                                        },
                              Rows = new List<TableRow>
                                     {
                                         new TableRow(new List<ITableCell>
                                                      {
                                                          new TableCellOmschrijving(VennootschappenTranslations.Biztax.BiztaxTypedDimensions.NatureTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                          new TableCellOmschrijving(VennootschappenTranslations.Biztax.BiztaxTypedDimensions.DescriptionTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                          new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte328LTxt_g.UsefulEconomicLifeInYears) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                          new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte328LTxt_g.DateAcquisitionInvestment) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                          new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte328LTxt_g.AcquisitionInvestmentValue) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
                                                      }),
                                     }
                          };
            // Each entry adds one row, so an empty Table1 leaves only the header row. The date
            // cell reads DatumVerkrijgingRubriek.Value directly, while the other cells receive the
            // row's members themselves.
            foreach (Bijlage328LDataTable1RowEntry row in Bijlage.Table1.Rows)
            {
                table.Rows.Add(new TableRow(new List<ITableCell>
                                            {
                                                new TableCellInputText(row.Aard, TextType.Regular),
                                                new TableCellInputText(row.Omschrijving, TextType.Regular),
                                                new TableCellInputInt(row.VermoedelijkeGebruiksduur, TextType.Regular),
                                                new TableCellInputDate(row.DatumVerkrijgingRubriek.Value, TextType.Regular),
                                                new TableCellInputNumeric(row.Afschaffingswaarde, TextType.Regular),
                                            }));
            }
            section.AddElement(table);
        }
    }
}
