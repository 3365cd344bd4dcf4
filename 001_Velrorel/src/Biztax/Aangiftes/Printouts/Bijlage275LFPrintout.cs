/*
 * Prints the 275LF attachment as a single section titled "275LF". The section holds an H1 heading
 * and a one-row table that pairs the declaration text with the attachment's boolean answer.
 * IsIngevuld defers to the attachment.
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
    public class Bijlage275LFPrintout : IPrintout
    {
        #region  Constructor

        /// <summary>
        /// Keeps the attachment as given; a null argument only fails when Bijlage is dereferenced.
        /// </summary>
        public Bijlage275LFPrintout(Bijlage275LF bijlage)
        {
            Bijlage = bijlage;
        }

        #endregion

        #region Properties

        public Bijlage275LF Bijlage { get; set; }

        /// <summary>
        /// Evaluated on each read through the attachment's own IsIngevuld.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        #endregion

        #region IPrintout Members

        /// <summary>
        /// Adds exactly one section per call, created with true for both NewSection arguments,
        /// unlike the later 275K sections.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            PrintDocumentSection<IPrintElement> section = doc.NewSection(true, true);

            section.SectionTitle = "275LF";

            section.AddElement(new H1(Aangifte275LF.Titel));

            // The table has an empty title and three columns, the same layout as 275P. The
            // rubric-number cell is an empty string, and the third cell prints
            // VoldaanAanWettelijkeVerplichting275LF.Value as a boolean input.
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
            new TableCellOmschrijving(Aangifte275LF.VerklaringVennootschapVoldaan275LF, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("", TextType.Regular),
            new TableCellInputBool(Bijlage.VoldaanAanWettelijkeVerplichting275LF.Value, TextType.Regular)
          })
        }
            });
        }

        #endregion
    }
}
