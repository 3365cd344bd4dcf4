/*
 * Prints form 276W4 as one section of a print document, reading every value from the Bijlage276W4
 * entity held by the printout. A caller constructs the printout around the entity, can check
 * IsIngevuld, and calls AddTo, which appends a heading and a six-column grid. The five value
 * columns hold one person each, and each cell reads a numbered Rubriek of the entity when AddTo
 * runs, with fixed positions left disabled where the form asks for nothing.
 */
namespace Velrorel.Biztax.Aangiftes.Printouts
{
    using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
    using Velrorel.Biztax.Printing;
    using Velrorel.Printing;
    using Velrorel.Printing.Elements;
    using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
    using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    using System.Collections.Generic;

    /// <summary>
    /// The only state is the wrapped entity, and both members read through it.
    /// </summary>
    public class Bijlage276W4Printout : IPrintout
    {
        /// <summary>
        /// Because the setter is public, the entity can be swapped, and the next IsIngevuld or
        /// AddTo uses the new one; null makes both throw.
        /// </summary>
        public Bijlage276W4 Bijlage { get; set; }

        /// <summary>
        /// No argument check is made here, so a null entity fails only on first use.
        /// </summary>
        public Bijlage276W4Printout(Bijlage276W4 bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// This delegates to the entity on every read and keeps no copy, so the answer always
        /// reflects the entity as it is now.
        /// </summary>
        public bool IsIngevuld
        {
            get
            {
                return Bijlage.IsIngevuld();
            }
        }

        /// <summary>
        /// Each call adds a fresh section holding a heading and a table. The rows are identity and
        /// national number as text, the recruitment dates as date cells, function as text, and the
        /// full and actual exemption rows as numeric cells. Each referenced Rubriek has its Value
        /// read without a null check.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            var section = document.NewSection();
            // Only the code is used as the section title; the translated name appears in the
            // heading instead.
            section.SectionTitle = "276W4";

            // The form code is put in front of the translated title, so the heading reads "276W4 -
            // " plus that text.
            var title = Aangifte276W4Txt_g.ExemptionAdditionalPersonnelHeadTQMDepartmentForm;
            title = "276W4 - " + title;

            // The heading is added to the section before the table.
            section.AddElement(new H1(title));

            // The column headers come from ColumnHeadersTxt in a fixed order, and each row gives
            // exactly six cells in that order. The Rubriek index is 5 times the zero-based row
            // plus the column number from 1 to 5; for example, the actual-exemption row's last
            // column is 5×5 + 5 = 30. Disabled cells hold the positions the form leaves empty, so
            // indices 16, 17, 19, 20, 23 and 28 are not read.
            section.AddElement(new Table("")
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuwVoltijds },
                                  new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.OvergangDiensthoofdVoltijds },
                                  new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.VervangerDiensthoofdVoltijds },                                  
                                  new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.Voltijds},
                                  
                                  new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.EindeVoltijds },
                              },
                Rows = new List<TableRow>
                           {                              
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.Identity),
                                                    new TableCellInputText(Bijlage.Rubriek1.Value),
                                                    new TableCellInputText(Bijlage.Rubriek2.Value),
                                                    new TableCellInputText(Bijlage.Rubriek3.Value),
                                                    new TableCellInputText(Bijlage.Rubriek4.Value),
                                                    new TableCellInputText(Bijlage.Rubriek5.Value),
                                                }),                               
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.NationalNumber),
                                                    new TableCellInputText(Bijlage.Rubriek6.Value),
                                                    new TableCellInputText(Bijlage.Rubriek7.Value),
                                                    new TableCellInputText(Bijlage.Rubriek8.Value),
                                                    new TableCellInputText(Bijlage.Rubriek9.Value),
                                                    new TableCellInputText(Bijlage.Rubriek10.Value),
                                                }), 
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.DateRecruitmentEmploymentAdditionalPersonnel),
                                                    new TableCellInputDate(Bijlage.Rubriek11.Value),
                                                    new TableCellInputDate(Bijlage.Rubriek12.Value),
                                                    new TableCellInputDate(Bijlage.Rubriek13.Value),
                                                    new TableCellInputDate(Bijlage.Rubriek14.Value),
                                                    new TableCellInputDate(Bijlage.Rubriek15.Value),
                                                }), 
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.Function),
                                                    new TableCellInputDisabled(),
                                                    new TableCellInputDisabled(),
                                                    new TableCellInputText(Bijlage.Rubriek18.Value),
                                                    new TableCellInputDisabled(),
                                                    new TableCellInputDisabled(),                                                    
                                                }), 
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.FullExemptionAdditionalPersonnel),
                                                    new TableCellInputNumeric(Bijlage.Rubriek21.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek22.Value),
                                                    new TableCellInputDisabled(),
                                                    new TableCellInputNumeric(Bijlage.Rubriek24.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek25.Value),                                                    
                                                }), 
                               new TableRow(new List<ITableCell>()
                                                {
                                                    new TableCellOmschrijving(Aangifte276W4Txt_g.ActualExemptionAdditionalPersonnel),
                                                    new TableCellInputNumeric(Bijlage.Rubriek26.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek27.Value),
                                                    new TableCellInputDisabled(),
                                                    new TableCellInputNumeric(Bijlage.Rubriek29.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek30.Value)
                                                })
                           }
            });
        }
    }
}
