/*
 * Renders a filled-in 275SE attachment as one section holding a heading and a single three-column
 * table. Each row pairs a translated description, the rubriek number as literal text and the
 * matching Rubriek property of the Bijlage given to the constructor. These values are read when
 * AddTo runs. IsIngevuld forwards to the attachment's own check.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

using Translation = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275SETxt_g;
using MenuTranslation = Velrorel.Core.Resources.Translations.Vennootschappen.MenuTranslations;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Holds one Bijlage275SE and keeps no other state, so each AddTo call rebuilds the section
    /// from the current property values.
    /// </summary>
    public class Bijlage275SEPrintout : IPrintout
    {
        /// <summary>
        /// The setter is public, so replacing the attachment before AddTo changes the printed
        /// figures.
        /// </summary>
        public Bijlage275SE Bijlage { get; set; }

        public Bijlage275SEPrintout(Bijlage275SE bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// The result comes only from the attachment, and nothing here adjusts it.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        public void AddTo(PrintDocument document)
        {
            // Starts its own section titled "275SE", in portrait on a new page.
            var divisie = document.NewSection(true, true);
            // The literal title is the attachment code that also appears in the class name.
            divisie.SectionTitle = "275SE";

            // The menu caption is shown as an H2, one level below the H1 that the 275R printout
            // uses.
            divisie.AddElement(new H2(MenuTranslation.Aangifte275SE));
            // The columns run description, rubriek number, then the amount for the taxable period,
            // and each row lists its three cells in that order. The number strings are typed by
            // hand and must stay in step with the Rubriek property in the same row, for example
            // "6340" with Rubriek6340. Rows 6345, 6350, 1262 and 6355 have bold descriptions and
            // BoldUnderline amounts, while 6340, 6341 and 6342 stay regular. Rows 6341 and 6342
            // also pass 1 as the last description argument where the others pass 0. Rows print in
            // the listed order, which is not numeric: 6345 comes before 6341.
            var table = new Table(Translation.Chapter1, showHeader: true)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnRubriekNummers
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers
                    },
                    new TableColumnAangifteRubriek()
                    {
                        Header = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk
                    }
                },
                Rows = new List<TableRow>
                {
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.PreviousCarryOverNonDeductibleProfessionalExpenseExceedingBorrowingCosts, TextType.Regular, 1, 0) ,  
                        new TableCellRubriekNummers("6340"),
                        new TableCellInputNumeric(Bijlage.Rubriek6340.Value),
                        
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.PositiveDifferenceExceedingBorrowingCost, TextType.Bold, 1, 0),
					    new TableCellRubriekNummers("6345"),
                        new TableCellInputNumeric(Bijlage.Rubriek6345.Value, TextType.BoldUnderline)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.LimitExceedingBorrowingCost, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("6341"),
                        new TableCellInputNumeric(Bijlage.Rubriek6341.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {

                        new TableCellOmschrijving(Translation.ExceedingBorrowingCost, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("6342"),
                        new TableCellInputNumeric(Bijlage.Rubriek6342.Value)

                    }),

                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.ExemptionNonDeductibleProfessionalExpenseExceedingBorrowingCosts, TextType.Bold, 1, 0),
						new TableCellRubriekNummers("6350"),
                        new TableCellInputNumeric(Bijlage.Rubriek6350.Value, TextType.BoldUnderline)

                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.NonDeductibleExceedingBorrowingCosts, TextType.Bold, 1, 0),
						new TableCellRubriekNummers("1262"),
                        new TableCellInputNumeric(Bijlage.Rubriek1262.Value, TextType.BoldUnderline)

                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Translation.CarryOverNonDeductibleProfessionalExpenseExceedingBorrowingCosts, TextType.Bold, 1, 0),
						new TableCellRubriekNummers("6355"),
                        new TableCellInputNumeric(Bijlage.Rubriek6355.Value, TextType.BoldUnderline)

                    })

                }
            };
            // This table is the only element besides the heading, and nothing else is added to
            // this section.
            divisie.AddElement(table);
        }
    }
}
