/*
 * Renders the 275A annex, a liquidation reserve statement spread over taxable periods, into a
 * print document. AddTo appends one section containing a heading, an eight-column table and a
 * closing line with the summed carry-over amount. Each table row reads a fixed set of numbered
 * Rubriek fields from the annex entity. IsIngevuld exposes the entity's own filled-in check to the
 * caller.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    public class Bijlage275APrintout : IPrintout
    {
        public Bijlage275A Bijlage { get; set; }

        public Bijlage275APrintout(Bijlage275A bijlage)
        {
            // Stores the entity without a null check. IsIngevuld and AddTo read it and its Rubriek
            // fields directly.
            this.Bijlage = bijlage;
        }

        public bool IsIngevuld
        {
            // Defers to the entity's own filled-in check.
            get { return this.Bijlage.IsIngevuld(); }
        }

        public void AddTo(Velrorel.Printing.PrintDocument doc)
        {
            // Passes false to NewSection, unlike the 274 APT printouts, which use the
            // parameterless call. The section title below is the fixed code "275A".
            var sectie = doc.NewSection(false);

            sectie.SectionTitle = "275A";
            sectie.AddElement(new H1("275A - " + Aangifte275ATxt_g.Title));
            // Untitled table with eight columns: label, current period 0, periods 1 to 5, and
            // period 6 together with all earlier ones. Each row supplies eight cells, and
            // positions that do not apply get a disabled cell so the values stay under their
            // headers. The previous-period, compensated and withholding-tax rows (Rubriek2-7,
            // 18-23, 26-31) fill periods 1 to 6+. The current and special reserve rows (Rubriek9,
            // 10) fill only period 0. The bold carry-over row reads Rubriek33-39 across all seven
            // periods.
            sectie.AddElement(new Table("")
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk0},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk1},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk2},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk3},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk4},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk5},
                    new TableColumnAangifteRubriek{Header = ColumnHeadersTxt.BelastbaarTijdperk6EnVorige},
                },
                Rows = new List<TableRow>
                {
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.LiquidationReservePreviousTaxPeriod),
                        new TableCellInputDisabled(),
                        new TableCellInputNumeric(Bijlage.Rubriek2.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek3.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek4.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek5.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek6.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek7.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.LiquidationReserveCurrentTaxPeriod),
                        new TableCellInputNumeric(Bijlage.Rubriek9.Value),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.SpecialLiquidationReserveCurrentTaxPeriod),
                        new TableCellInputNumeric(Bijlage.Rubriek10.Value),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.LiquidationReserveCompensatedPreviousTaxPeriod),
                        new TableCellInputDisabled(),
                        new TableCellInputNumeric(Bijlage.Rubriek18.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek19.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek20.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek21.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek22.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek23.Value),
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.LiquidationReserveLiableRepayableWithholdingTax),
                        new TableCellInputDisabled(),
                        new TableCellInputNumeric(Bijlage.Rubriek26.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek27.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek28.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek29.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek30.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek31.Value),
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte275ATxt_g.LiquidationReserveCarryOverNextTaxPeriod, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek33.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek34.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek35.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek36.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek37.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek38.Value, TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek39.Value, TextType.Bold),
                    }),
                }
            });

            // Sums the seven carry-over cells of the last table row, Rubriek33 to Rubriek39, so
            // the total matches the bold row. For example, 1000, 250.5 and five zeros give 1250.5.
            var totaal = Bijlage.Rubriek33.Value + Bijlage.Rubriek34.Value + Bijlage.Rubriek35.Value + Bijlage.Rubriek36.Value + Bijlage.Rubriek37.Value + Bijlage.Rubriek38.Value + Bijlage.Rubriek39.Value;

            // An empty text block acting as a blank line between the table and the total.
            sectie.AddElement(new Textblock(string.Empty));
            // The custom format groups thousands and always keeps two decimals, using the current
            // culture's separators. Under an English culture, 1250.5 prints as €1,250.50 and 0 as
            // €0.00. The euro sign is literal text, not a currency format.
            sectie.AddElement(new Textblock(string.Format("{0}: €{1:#,#,#,0.00}", AanslagBiljetTranslations.TotaalOverTeDragen, totaal)));
        }
    }
}
