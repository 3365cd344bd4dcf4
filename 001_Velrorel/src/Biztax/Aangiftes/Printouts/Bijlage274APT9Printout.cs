/*
 * Renders the 274 APT-9 annex into a print document in the same way as the 274 APT-8 printout. A
 * caller wraps an annex entity, can query IsIngevuld, and calls AddTo to append one section with a
 * heading, an information text and a five-row table of annex text values. Unlike APT-8, the
 * heading comes from MenuTranslations, while the explanation, table title and row labels come from
 * the Aangifte274APT9Txt_g resources.
 */
namespace Velrorel.Biztax.Aangiftes.Printouts
{
    using System.Collections.Generic;
    using Biztax.Printing;
    using Core.Resources.Translations.Vennootschappen;
    using Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    using Entities.Bijlagen;
    using Velrorel.Printing;
    using Velrorel.Printing.Elements;

    public class Bijlage274APT9Printout : IPrintout
    {
        public Bijlage274APT9 Bijlage { get; set; }

        public Bijlage274APT9Printout(Bijlage274APT9 bijlage)
        {
            // Keeps the entity reference without validating it. A null entity surfaces only later,
            // when IsIngevuld or AddTo reads it.
            this.Bijlage = bijlage;
        }

        public bool IsIngevuld
        {
            // The filled-in check is left entirely to the entity itself.
            get { return this.Bijlage.IsIngevuld(); }
        }

        public void AddTo(PrintDocument doc)
        {
            // Each call asks the document for a new section and fills only that one. The section
            // title is the fixed code "274 APT-9".
            var sectie = doc.NewSection();
            sectie.SectionTitle = "274 APT-9";

            sectie.AddElement(new H1(MenuTranslations.Aangifte274APT9));
            sectie.AddElement(new Text(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsInformation));

            // Rows map the first to fifth annex labels onto Bijlage1 to Bijlage5 in that order,
            // and each value is shown as input text. The two columns are declared the same way as
            // in the APT-8 table.
            sectie.AddElement(new Table(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsTitle)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnAangifteRubriek(),
                    new TableColumnOmschrijving()
                },
                Rows = new List<TableRow>
                {
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFirstAnnexe),
                        new TableCellInputText(Bijlage.Bijlage1.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsSecondAnnexe),
                        new TableCellInputText(Bijlage.Bijlage2.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsThirdAnnexe),
                        new TableCellInputText(Bijlage.Bijlage3.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFourthAnnexe),
                        new TableCellInputText(Bijlage.Bijlage4.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT9Txt_g.ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFifthAnnexe),
                        new TableCellInputText(Bijlage.Bijlage5.Value)
                    })
                }
            });
        }
    }
}
