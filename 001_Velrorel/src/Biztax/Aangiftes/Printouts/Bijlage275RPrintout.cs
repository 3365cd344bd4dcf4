/*
 * Renders a filled-in 275R attachment into a print document as two sections that share the title
 * "275R". AddTo builds two tables from the Bijlage passed to the constructor. The first is an
 * overview with one numeric row and one date row across three taxable-period columns. The second
 * is an investments table: fixed label rows, then one row per entry in Bijlage.Table1.Rows, then a
 * closing balance row. IsIngevuld forwards to the attachment's own check.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

using Translation = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275RTxt_g;
using MenuTranslation = Velrorel.Core.Resources.Translations.Vennootschappen.MenuTranslations;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Implements IPrintout by holding one Bijlage275R and turning its rubrieken into printing
    /// elements. It keeps no other state.
    /// </summary>
    public class Bijlage275RPrintout : IPrintout
    {
        /// <summary>
        /// The setter is public, and AddTo and IsIngevuld both read this property only when called.
        /// Assigning a new attachment after construction therefore changes what is checked and
        /// printed.
        /// </summary>
        public Bijlage275R Bijlage { get; set; }

        public Bijlage275RPrintout(Bijlage275R bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Delegates entirely to the attachment, and nothing in this class alters the result.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        public void AddTo(PrintDocument document)
        {
            // Only this first section starts on a new page. The second section below follows
            // it on the same page, under the same "275R" title.
            var divisie = document.NewSection(true, true);
            // The title is a fixed literal, not a translation. The second section below sets the
            // same literal, so both parts appear under one heading.
            divisie.SectionTitle = "275R";

            // An H1 with the menu caption heads the attachment, whereas the 275SE printout uses an
            // H2 for the same role.
            divisie.AddElement(new H1(MenuTranslation.Aangifte275R));
            divisie.AddElement(new H2(Translation.InvestmentsDepreciableTangibleIntangibleFixedAssetsSection));

            // The columns run description, then periods 0, 1 and 2, and every row lists its cells
            // in that order. So Rubriek1001, 1002 and 1003 land under periods 0, 1 and 2, and the
            // date row maps 1004 to 1006 the same way.
            var table = new Table(Translation.ExemptInvestmentReserveLastThreeTaxPeriodsTitle, showHeader: true)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk0
                    },
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk1
                    },
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk2
                    }
                },
                Rows = new List<TableRow>
                {
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.ExemptInvestmentReserveOverview, TextType.Bold, 1,
                            0),
                        new TableCellInputNumeric(Bijlage.Rubriek1001.Value)  ,
                        new TableCellInputNumeric(Bijlage.Rubriek1002.Value)  ,
                        new TableCellInputNumeric(Bijlage.Rubriek1003.Value) }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.FinalDateInvestment, TextType.Regular, 1, 1),
                        new TableCellInputDate(Bijlage.Rubriek1004.Value) ,
                        new TableCellInputDate(Bijlage.Rubriek1005.Value) ,
                        new TableCellInputDate(Bijlage.Rubriek1006.Value) })
                }
            };
            // Adds the overview table to the first section, the one that starts on a new page.
            divisie.AddElement(table);

            // This section does not start on a new page, so the investment list and balance
            // follow the overview under the same title.
            divisie = document.NewSection(true, false);
            divisie.SectionTitle = "275R";
            // Has five columns: a rubriek column, a description and the three taxable periods. The
            // fixed rows are laid out here, before any investment rows are appended, so they
            // always print first. The last fixed row labels the date and description columns and
            // disables the three period cells, which makes it a sub-header for the per-investment
            // rows added below.
            var table2 = new Table(Translation.InvestmentsTangibleIntangibleFixedAssetsTitle, showHeader: true)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk0
                    },
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk1
                    },
                    new TableColumnAangifteRubriek
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk2
                    }
                },
                Rows = new List<TableRow>
                {
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.InvestmentsPreviousInvestmentReserveTaxPeriod,
                        TextType.Regular, 2, 0),
                        new TableCellInputDisabled() ,                         
                        new TableCellInputNumeric(Bijlage.Rubriek1007.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek1008.Value),
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.InvestmentsTangibleIntangibleFixedAssetsCurrentTaxPeriodTitle,
                            TextType.BoldUnderline, 5)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.InvestmentsTangibleIntangibleFixedAssetsCurrentTaxPeriodTitle, TextType.Regular, 5, 1)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.DateTypedDimension),
                        new TableCellOmschrijving(Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions.DescriptionTypedDimension),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled(),
                        new TableCellInputDisabled()
                    })
                }
            };

            // Adds one row per investment entry, in the order Table1.Rows yields them. The cell
            // order (date, description, then periods 0 to 2) matches the sub-header row. With no
            // entries, the balance row follows the sub-header directly.
            foreach(var t in Bijlage.Table1.Rows)
            {
                // Each entry's period amounts come straight from BelastbaarTijdperk0 to 2 on the
                // row object rather than from numbered rubrieken.
                table2.Rows.Add(new TableRow(new List<ITableCell>
                {
                    new TableCellInputDate(t.DatumRubriek.Value),
                    new TableCellOmschrijving(t.Omschrijving),                      
                    new TableCellInputNumeric(t.BelastbaarTijdperk0),
                    new TableCellInputNumeric(t.BelastbaarTijdperk1),
                    new TableCellInputNumeric(t.BelastbaarTijdperk2),

                }));
            }
            // Added after the loop so the balance always closes the table, however many
            // investments there are. It carries Rubriek1009, 1010 and 1011 in that order,
            // mirroring the previous-period row near the top.
            table2.Rows.Add(new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.InvestBalance, TextType.Bold, 2, 0),
                        new TableCellInputNumeric(Bijlage.Rubriek1009.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek1010.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek1011.Value),
                    }));

            // Attached to the second section, so it prints under the same "275R" title after the
            // overview table.
            divisie.AddElement(table2);
        }
    }
}
