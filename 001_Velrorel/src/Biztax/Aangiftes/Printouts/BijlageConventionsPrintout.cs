/*
 * Renders the CONVENTIONS annex into a print document as a new section with a title, an
 * explanatory text and three two-column tables. Each table carries a translated title and a single
 * row. That row pairs a translated annex label with the text value of Bijlage1, Bijlage2 or
 * Bijlage3 in turn. The tables are added in that fixed order, and IsIngevuld forwards to the
 * annex.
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
    /// Wraps one BijlageConventions; all printed content is read from it when AddTo runs.
    /// </summary>
    public class BijlageConventionsPrintout : IPrintout
    {
        public BijlageConventions Bijlage { get; set; }

        public BijlageConventionsPrintout(BijlageConventions bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Read from the annex on each access, so it follows later edits to the annex values.
        /// </summary>
        public bool IsIngevuld { get { return Bijlage.IsIngevuld(); } }

        public void AddTo(PrintDocument doc)
        {
            // The heading uses H1, unlike the H2 in the 328L printout, and it is added before the
            // introductory text and the tables.
            PrintDocumentSection<IPrintElement> section = doc.NewSection(true, true);
            section.SectionTitle = "CONVENTIONS";
            section.AddElement(new H1(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.Title));
            section.AddElement(new Text(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.ConcludedAgreementsInformation));
            // Unlike the 328L table, this one gets a title and true as its second argument. The
            // columns list the rubriek type before the description type, while the row places the
            // label cell first and the input cell second. Both cells pass 1 as their last
            // argument.
            section.AddElement(new Table(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementInterestDeductionTitle, true)
                                         {
                                             Columns = new List<TableColumn> { new TableColumnAangifteRubriek(), new TableColumnOmschrijving() },
                                             Rows = new List<TableRow>
                                                    {
                                                        new TableRow(new List<ITableCell>
                                                                     {
                                                                         new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementInterestDeductionAnnexe, TextType.Regular, 1),
                                                                         new TableCellInputText(Bijlage.Bijlage1.Value, TextType.Regular, 1)
                                                                     })
                                                    }
                                         });
            // Same layout as the previous table, here for the collective renunciation in the
            // EBITDA calculation, with its annex label and the value of Bijlage2.
            section.AddElement(new Table(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementCollectiveRenunciationCalculationEBITDATitle, true)
                                         {
                                             Columns = new List<TableColumn> { new TableColumnAangifteRubriek(), new TableColumnOmschrijving() },
                                             Rows = new List<TableRow>
                                                    {
                                                        new TableRow(new List<ITableCell>
                                                                     {
                                                                         new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementCollectiveRenunciationCalculationEBITDAAnnexe, TextType.Regular, 1),
                                                                         new TableCellInputText(Bijlage.Bijlage2.Value, TextType.Regular, 1)
                                                                     }) 
                                                    }
                                         });
            // Third and last table, again with the same shape, for the intra-group transfer
            // agreement and the value of Bijlage3. Nothing is added to the section after it.
            section.AddElement(new Table(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementIntraGroupTransferTitle, true)
                                         {
                                             Columns = new List<TableColumn> { new TableColumnAangifteRubriek(), new TableColumnOmschrijving() },
                                             Rows = new List<TableRow>
                                                    {
                                                        new TableRow(new List<ITableCell>
                                                                     {
                                                                         new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.AangifteCONVENTIONSTxt_g.AgreementIntraGroupTransferAnnexe, TextType.Regular, 1),
                                                                         new TableCellInputText(Bijlage.Bijlage3.Value, TextType.Regular, 1)
                                                                     })
                                                    }
                                         });
        }
    }
}
