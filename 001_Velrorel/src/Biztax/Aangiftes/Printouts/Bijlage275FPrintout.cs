/*
 * Renders annex 275F into a print document as one new section holding a heading and a five-column
 * table. The table starts with a centred header row, then gets one row per entry of the annex's
 * first data table, then a totals row. The totals row leaves the first four cells disabled and
 * shows the annex's Rubriek100054 value in bold underline under the payment column. IsIngevuld
 * passes the question of whether anything was filled in straight through to the wrapped annex.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Holds a reference to the annex rather than a snapshot, so both IsIngevuld and AddTo read the
    /// annex's current contents each time they run.
    /// </summary>
    public class Bijlage275FPrintout : IPrintout
    {
        public Bijlage275F Bijlage { get; set; }

        public Bijlage275FPrintout(Bijlage275F bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Nothing is cached here: every read calls Bijlage.IsIngevuld() again, so Bijlage must be
        /// set before it is read.
        /// </summary>
        public bool IsIngevuld
        {
            get { return Bijlage.IsIngevuld(); }
        }

        public void AddTo(PrintDocument doc)
        {
            var section = doc.NewSection(false, true);
            section.AddElement(new H2("275F - " + Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275FTxt_g.PaymentsCertainStatesForm));


            // Five columns are declared, and the header, data and totals rows each supply exactly
            // five cells in the same order, keeping cells aligned with their columns.
            var table = new Table(string.Empty, false)
            {
                Columns = new List<TableColumn>()
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                },
                Rows = new List<TableRow>()
                {
                    new TableRow(new List<ITableCell>()
                    {
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.DateTypedDimension){TextAlign=Velrorel.Printing.Elements.TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.NatureTypedDimension){TextAlign=Velrorel.Printing.Elements.TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                        new TableCellOmschrijving(BiztaxAangiften.Aangifte275FTxt_g.StateName){TextAlign=Velrorel.Printing.Elements.TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                        new TableCellOmschrijving(BiztaxAangiften.Aangifte275FTxt_g.BeneficiaryPaymentCertainState){TextAlign=Velrorel.Printing.Elements.TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                        new TableCellOmschrijving(BiztaxAangiften.Aangifte275FTxt_g.PaymentCertainState){TextAlign=Velrorel.Printing.Elements.TextAlign.Center, CellType = CellType.BijlageTableHeaderCell}
                    } ), 
                }
            };

            // Rows are appended in the order Table1.Rows yields them; with no entries the table
            // holds only the header and the totals row.
            foreach (Bijlage275FDataTable1RowEntry entry in Bijlage.Table1.Rows)
            {
                table.AddRow(new TableRow(new List<ITableCell>()
                {
                    new TableCellInputDate(entry.DatumRubriek.Value),
                    new TableCellInputText(entry.Aard),
                    new TableCellInputText(entry.Staat),
                    new TableCellInputText(entry.VerkrijgerBetaling),
                    new TableCellInputNumeric(entry.Betaling)
                }));
            }

            //add totals
            table.AddRow(new TableRow(new List<ITableCell>()
            {
                new TableCellInputDisabled(),
                new TableCellInputDisabled(),
                new TableCellInputDisabled(),
                new TableCellInputDisabled(),
                new TableCellInputNumeric(Bijlage.Rubriek100054.Value, TextType.BoldUnderline){ }
            }));

            // The table is attached only after every row, totals included, has been appended.
            section.AddElement(table);
        }
    }
}
