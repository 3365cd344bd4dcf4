/*
 * Prints form 328K, turning each asset row of the Bijlage328K entity into one table row under a
 * built-in header row. AddTo builds the header, appends one row per entry of the entity's
 * Table1.Rows in their enumeration order, and only then adds the finished table to the section.
 */
namespace Velrorel.Biztax.Aangiftes.Printouts
{
    using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
    using Velrorel.Biztax.Printing;
    using Velrorel.Printing;
    using Velrorel.Printing.Elements;
    using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
    using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    using System.Collections.Generic;

    /// <summary>
    /// The wrapped entity is the only state this printout keeps.
    /// </summary>
    public class Bijlage328KPrintout : IPrintout
    {
        /// <summary>
        /// The public setter lets the entity be replaced; a null entity makes IsIngevuld and AddTo
        /// throw.
        /// </summary>
        public Bijlage328K Bijlage { get; set; }

        public Bijlage328KPrintout(Bijlage328K bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// This is evaluated on each read by delegating to the entity.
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
            // A portrait section that does not start on a new page. The table grows by one row
            // per asset, and the rows that do not fit flow on to the next pages.
            var section = document.NewSection();
            section.SectionTitle = "328K";

            // The heading is built as "328K - " followed by the translated form name.
            var title = Aangifte328KTxt_g.DegressiveDepreciationFixedAssetsForm;
            title = "328K - " + title;

            section.AddElement(new H2(title));

            // The columns have no Header set, so the captions are instead the first data row: six
            // centered description cells typed as BijlageTableHeaderCell.
            var table1 = new Table("", false)
            {
                  Columns = new List<TableColumn>
                                {
                                    new TableColumnAangifteRubriek(),
                                    new TableColumnOmschrijving(),
                                    new TableColumnAangifteRubriek(),
                                    new TableColumnAangifteRubriek(),
                                    new TableColumnAangifteRubriek(),
                                    new TableColumnAangifteRubriek()
                                },
                
                    
                Rows = new List<TableRow>
                           {
                               new TableRow((new List<ITableCell>()
                                                 {
                                                     new TableCellOmschrijving(BiztaxTypedDimensions.NatureTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                     new TableCellOmschrijving(BiztaxTypedDimensions.DescriptionTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                     new TableCellOmschrijving(Aangifte328KTxt_g.UsefulEconomicLifeInYears) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                     new TableCellOmschrijving(Aangifte328KTxt_g.AnnuityDegressiveDepreciation) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                     new TableCellOmschrijving(Aangifte328KTxt_g.DateAcquisitionInvestment) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                     new TableCellOmschrijving(Aangifte328KTxt_g.AcquisitionInvestmentValue) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                 }))
                           }
                    
            };

            // With no asset rows, the table holds only the caption row; two assets give three
            // rows.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // The cells are text, text, int, percentage, date and numeric, in column order.
                // The date reads DatumVerkrijgingRubriek.Value, so that rubric must be non-null.
                table1.Rows.Add(new TableRow((new List<ITableCell>()
                                                    {
                                                        new TableCellInputText(row.Aard),
                                                        new TableCellInputText(row.Omschrijving),
                                                        new TableCellInputInt(row.VermoedelijkeGebruiksduur),
                                                        new TableCellInputPercentage(row.DegressiefAfschrijvingsPercentage),
                                                        new TableCellInputDate(row.DatumVerkrijgingRubriek.Value),
                                                        new TableCellInputNumeric(row.Afschaffingswaarde),
                                                    })));
            }

            // The table is added only after all its rows exist.
            section.AddElement(table1);
        }
    }
}
