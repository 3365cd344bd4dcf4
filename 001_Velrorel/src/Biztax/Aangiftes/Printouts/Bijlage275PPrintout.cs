/*
 * Prints the 275P attachment as one section titled "275P". The section holds an H1 heading and a
 * single table of seven rows, each with a description, a rubric code and a numeric value taken
 * from Bijlage.Rubriek1 through Rubriek7. Rows are listed in the order they appear on the form,
 * and their text styles set the subtotals apart from the detail lines. IsIngevuld defers to the
 * attachment.
 */
#region

using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System.Collections.Generic;

#endregion

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    public class Bijlage275PPrintout : IPrintout
    {
        #region  Constructor

        /// <summary>
        /// Stores the attachment with no check; a null value surfaces when IsIngevuld or AddTo
        /// reads it.
        /// </summary>
        public Bijlage275PPrintout(Bijlage275P bijlage)
        {
            Bijlage = bijlage;
        }

        #endregion

        #region Properties

        public Bijlage275P Bijlage { get; set; }

        /// <summary>
        /// Recomputed on every read by the attachment's own IsIngevuld.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        #endregion

        #region IPrintout Members

        /// <summary>
        /// Adds one section per call, created with true for both NewSection arguments. The section
        /// is titled "275P" before its heading and table are added.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            PrintDocumentSection<IPrintElement> section = doc.NewSection(true, true);

            section.SectionTitle = "275P";

            section.AddElement(new H1("275P - " + Aangifte275PTxt_g.DeductionPatentsIncomeForm));

            // Rubriek properties map to codes in print order: Rubriek1 8100, Rubriek2 8120,
            // Rubriek3 8111, Rubriek4 8112, Rubriek5 8113, Rubriek6 8130, Rubriek7 8140. So 8120
            // prints before 8111 to 8113, and moving a row means moving its description, code and
            // Rubriek value together. The 8120, 8130 and 8140 rows use bold text, and the 8111 to
            // 8113 rows pass 1 instead of 0 as the last TableCellOmschrijving argument.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers {Header = ColumnHeadersTxt.Rubrieknummers},
          new TableColumnAangifteRubriek {Header = ColumnHeadersTxt.BelastbaarTijdperk}
        },
                Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.IncomeRegisteredCorporationPatentsOwnDevelopment,
              TextType.Regular, 1, 0),
            new TableCellRubriekNummers("8100", TextType.Regular),
            new TableCellInputNumeric(Bijlage.Rubriek1.Value, TextType.Regular)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.CorrectedIncomePatentsWhollyPartiallyObtainedThirdParty,
              TextType.Bold, 1, 0),
            new TableCellRubriekNummers("8120", TextType.Bold),
            new TableCellInputNumeric(Bijlage.Rubriek2.Value, TextType.BoldUnderline)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.IncomePatentsWhollyPartiallyObtainedThirdParty,
              TextType.Regular, 1, 1),
            new TableCellRubriekNummers("8111", TextType.Regular),
            new TableCellInputNumeric(Bijlage.Rubriek3.Value, TextType.BoldUnderline)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.CompensationOwedThirdPartiesPertainingPatents,
              TextType.Regular, 1, 1),
            new TableCellRubriekNummers("8112", TextType.Regular),
            new TableCellInputNumeric(Bijlage.Rubriek4.Value, TextType.Regular)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.AmortisationAcquisitionInvestmentValuePatents,
              TextType.Regular, 1, 1),
            new TableCellRubriekNummers("8113", TextType.Regular),
            new TableCellInputNumeric(Bijlage.Rubriek5.Value, TextType.Regular)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.CalculationBasisDeductionPatentsIncome,
              TextType.Bold, 1, 0),
            new TableCellRubriekNummers("8130", TextType.Bold),
            new TableCellInputNumeric(Bijlage.Rubriek6.Value, TextType.BoldUnderline)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte275PTxt_g.DeductibleDeductionPatentsIncome, TextType.Bold, 1,
              0),
            new TableCellRubriekNummers("8140", TextType.Bold),
            new TableCellInputNumeric(Bijlage.Rubriek7.Value, TextType.BoldUnderline)
          })
        }
            });
        }

        #endregion
    }
}
