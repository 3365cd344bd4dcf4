/*
 * Renders the 274 APT-8 annex into a print document. A caller wraps one annex entity, can read
 * IsIngevuld, and calls AddTo. AddTo appends a single section holding a heading, an explanatory
 * text and a five-row table of annex input values.
 */
namespace Velrorel.Biztax.Aangiftes.Printouts
{
    using System.Collections.Generic;
    using Biztax.Printing;
    using Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    using Entities.Bijlagen;
    using Velrorel.Printing;
    using Velrorel.Printing.Elements;

    public class Bijlage274APT8Printout : IPrintout
    {
        public Bijlage274APT8 Bijlage { get; set; }

        /// <summary>
        /// Stores the entity as given, with no null check. IsIngevuld and AddTo both dereference
        /// it, so a null entity fails only when one of them is called.
        /// </summary>
        public Bijlage274APT8Printout(Bijlage274APT8 bijlage)
        {
            this.Bijlage = bijlage;
        }

        public bool IsIngevuld
        {
            // Delegates entirely to the entity, so whether the annex counts as filled in is
            // decided there and not by this printout.
            get { return this.Bijlage.IsIngevuld(); }
        }

        public void AddTo(PrintDocument doc)
        {
            // Each call asks the document for a new section and fills only that one. The section
            // title is the fixed code "274 APT-8".
            var sectie = doc.NewSection();
            sectie.SectionTitle = "274 APT-8";

            sectie.AddElement(new H1(Aangifte274APT8.Titel));
            sectie.AddElement(new Text(Aangifte274APT8.UitlegToeTeVoegenBijlagen));
            // Each row pairs the translated label for annexes 1 to 5 with the text value of the
            // matching Bijlage1 to Bijlage5 field, in fixed order. The table title comes from the
            // same Aangifte274APT8 resource class as the heading and explanation.
            sectie.AddElement(new Table(Aangifte274APT8.ToeTeVoegenBijlagen)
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
                        new TableCellOmschrijving(Aangifte274APT8.Bijlage1),
                        new TableCellInputText(Bijlage.Bijlage1.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT8.Bijlage2),
                        new TableCellInputText(Bijlage.Bijlage2.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT8.Bijlage3),
                        new TableCellInputText(Bijlage.Bijlage3.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT8.Bijlage4),
                        new TableCellInputText(Bijlage.Bijlage4.Value)
                    }),
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(Aangifte274APT8.Bijlage5),
                        new TableCellInputText(Bijlage.Bijlage5.Value)
                    })
                }
            });
        }
    }
}
