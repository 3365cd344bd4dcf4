/*
 * Renders one Bijlage276T form onto a PrintDocument as eleven consecutive sections, reading every
 * value from the Bijlage property and never writing to it. Pages one to three list each row of
 * Table1 three times, each time with the same five identifying columns followed by a different
 * group of figures. Pages four to six do the same for Table2, and pages seven and eight list
 * Table5 and Table6 rows as correction detail. Pages nine to eleven print fixed grids of Rubriek
 * values rather than row lists. A single BiztaxEnumHelper translates the three dimension fields of
 * every listed row, and IsIngevuld forwards the form's own filled-in check.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using AanslagEnBerekeningen = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using BiztaxTypedDimensions = Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxTypedDimensions;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Implements IPrintout. All output is produced by AddTo, and the only state is the Bijlage
    /// reference. Nothing records that AddTo already ran, so calling it twice on the same document
    /// appends the whole set of eleven sections twice.
    /// </summary>
    public class Bijlage276TPrintout : Velrorel.Biztax.Printing.IPrintout
    {
        #region Declarations
        /// <summary>
        /// Form whose values are printed. The setter is public, and AddTo and IsIngevuld read the
        /// property at call time, so assigning a different form after construction changes what is
        /// printed and what IsIngevuld reports.
        /// </summary>
        public Bijlage276T Bijlage { get; set; }
        #endregion

        #region Constructor & Initialization
        /// <summary>
        /// Takes the form to print and stores it without validation or further setup.
        /// </summary>
        public Bijlage276TPrintout(Bijlage276T bijlage)
        {
            // There is no null check here, so a null form only fails later, with a
            // NullReferenceException on the first member access in AddTo or IsIngevuld.
            Bijlage = bijlage;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Filled-in state of the printout, decided entirely by the form.
        /// </summary>
        public bool IsIngevuld
        {
            // Evaluated afresh on every read, so it reflects the form's current values rather than
            // anything cached in this class.
            get { return Bijlage.IsIngevuld(); }
        }
        #endregion

        #region IPrintModel
        /// <summary>
        /// Appends the whole annex to doc. Order matters: each block below opens a new section, and
        /// every later AddElement goes to the section most recently assigned to the local variable,
        /// so moving a table above its NewSection call puts it in the previous section. The three
        /// row lists per year are walked in the same collection order, so a person keeps the same
        /// position in each of the three tables for that year.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // One helper instance serves every table below. It is used only to turn the
            // Tijdseenheid, Arbeidersstatuut and Arbeidsregeling values of each row into display
            // text.
            var helper = new BiztaxEnumHelper();
            // Pagina 1

            var section = doc.NewSection(false, true);
            // The fixed prefix "276T - " is concatenated in front of the translated form name, so
            // the prefix is the same whatever language the resource resolves to.
            section.AddElement(new H2("276T - " + BiztaxAangiften.Aangifte276TTxt_g.ExemptionAdditionalPersonnelForm));
            // Only the first section gets this heading; the sections for pages two to six carry
            // just their table titles.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysSection));

            // First of three year-1 tables built from the same rows. Its title is used as is here,
            // while pages two and three pass the same resource through PrintUtils.AddVervolgTabel.
            Table table1 = new Table(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear1Title);
            // Eight columns, matching the eight header cells and the eight cells built per row
            // below. Adding or removing a column means changing the header row and the row builder
            // with it, or the cells no longer line up.
            table1.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };
            // The header row is placed first in a fresh list, so the data rows appended by the
            // loop always follow it. Every header cell is centred and uses the
            // BijlageTableHeaderCell cell type; the first five come from the typed-dimension
            // resources and recur in every per-person table of this annex.
            table1.Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDays) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysYear) {TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.GrossIncome) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                }),
                           };

            // One printed row per entry of Table1.Rows, in the collection's order. With no entries
            // the table is still added, holding only its header row.
            foreach (var currentRow in Bijlage.Table1.Rows)
            {
                // Name and national number are printed as given; the three dimension values go
                // through helper.Translate. The two labour-regulation day counts use the integer
                // cell type, while gross income uses the numeric cell type.
                table1.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputInt(currentRow.ArbeidsRegelingAantalDagen),
                                                    new TableCellInputInt(currentRow.ArbeidsRegelingTotaalAantalDagen ),
                                                    new TableCellInputNumeric(currentRow.Brutoloon)
                                                } ));
            }
            
            // Attaches the finished year-1 table to the first section, under the two headings
            // added above.
            section.AddElement( table1 );


            // Pagina 2
            section = doc.NewSection(false, false);

            // Second year-1 table for the same persons as page one; its title is derived from the
            // page-one title through PrintUtils.AddVervolgTabel.
            Table table2 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear1Title));

            // Nine columns: the five identifying columns plus four figure columns, one more than
            // on page one.
            table2.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };
            
            // Two header rows. The first has only six cells, and its sixth cell,
            // WorkingDaysAllPersonnel, is given the extra arguments 4 and 0. The second row puts
            // six TableCellInputDisabled placeholders under the first six columns and the three
            // sub-labels in columns seven to nine, so those labels sit above BezoldigdeDagen,
            // VakantiedagenArbeiders and Correcties in the data rows.
            table2.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysAllPersonnel, 4, 0) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   }),
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysPaid) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.HolidaysWorkers) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDays) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // Walks Table1.Rows again in the same order as page one, so row n here describes the
            // same person as row n on page one.
            foreach (var currentRow in Bijlage.Table1.Rows)
            {
                // ArbeidsRegelingTotaalAantalDagen appears again in the sixth column, here as a
                // numeric cell, whereas page one printed it with TableCellInputInt; the three
                // figures after it are numeric cells as well.
                table2.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam,TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer,TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid),TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut),TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputNumeric(currentRow.ArbeidsRegelingTotaalAantalDagen),
                                                    new TableCellInputNumeric(currentRow.BezoldigdeDagen),
                                                    new TableCellInputNumeric(currentRow.VakantiedagenArbeiders),
                                                    new TableCellInputNumeric(currentRow.Correcties)
                                                }));
            }

            // The second section receives only this table, with no heading of its own.
            section.AddElement(table2);
            // end pagina 2

            // Pagina 3
            section = doc.NewSection(false, false);

            // Third year-1 table, titled the same way as page two.
            Table table3 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear1Title));
            // Nine columns: the five identifying columns and four figures for paid hours per
            // quarter, average day pay, average hour pay and low-wage working days.
            table3.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };

            // A single nine-cell header row covers all nine columns, so unlike page two no
            // placeholder row is needed.
            table3.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.PaidHoursQuarter) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageDayPay) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageHourPay) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysLowWages) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // Third pass over Table1.Rows in the same order; only the four figure fields differ
            // from the earlier passes.
            foreach (var currentRow in Bijlage.Table1.Rows)
            {
                // The first five cells are built exactly as on pages one and two; all four figures
                // use TableCellInputNumeric.
                table3.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputNumeric(currentRow.BezoldigdeUrenPerKwartaal),
                                                    new TableCellInputNumeric(currentRow.GemiddeldDagloon),
                                                    new TableCellInputNumeric(currentRow.GemiddeldUurloon),
                                                    new TableCellInputNumeric(currentRow.ArbeidsdagenPersoneelsledenMetLaagLoon)
                                                }));
            }
            // Closes the year-1 block; nothing else is placed in this section.
            section.AddElement(table3);
            // End pagina 3

            // Pagina 4
            section = doc.NewSection(false, false);

            // Start of the year-2 block, which repeats the layout of pages one to three but reads
            // Table2.Rows instead of Table1.Rows and uses the calendar-year-2 title resource.
            Table table1Jaar2 = new Table(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear2Title);
            // Same eight-column layout as table1, kept in step with the header row and the row
            // builder below.
            table1Jaar2.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };
            // Header identical to the one on page one.
            table1Jaar2.Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDays) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysYear) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.GrossIncome) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                }),
                           };

            // Rows come from Table2 and are read through the same property names as the Table1
            // rows; an empty collection leaves only the header.
            foreach (var currentRow in Bijlage.Table2.Rows)
            {
                // Same cell types as page one: integer cells for the two day counts and a numeric
                // cell for gross income.
                table1Jaar2.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputInt(currentRow.ArbeidsRegelingAantalDagen),
                                                    new TableCellInputInt(currentRow.ArbeidsRegelingTotaalAantalDagen),
                                                    new TableCellInputNumeric(currentRow.Brutoloon)
                                                }));
            }
            // The fourth section holds only this table.
            section.AddElement(table1Jaar2);
            // End pagina 4

            // Pagina 5
            section = doc.NewSection(false, false);

            // Continuation title built from the year-2 title, mirroring page two.
            Table table2Jaar2 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear2Title));
            // Nine columns, matching the nine cells of the second header row and of each data row.
            table2Jaar2.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };

            // Same two-row header as page two, including the six disabled placeholders that push
            // the three sub-labels into columns seven to nine.
            table2Jaar2.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysAllPersonnel, 4, 0) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   }),
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellInputDisabled() { },
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysPaid) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.HolidaysWorkers) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDays) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // Second pass over Table2.Rows, in the same order as page four, so positions match
            // person by person.
            foreach (var currentRow in Bijlage.Table2.Rows)
            {
                // Same figure selection and numeric cells as page two, read from the year-2 rows.
                table2Jaar2.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputNumeric(currentRow.ArbeidsRegelingTotaalAantalDagen),
                                                    new TableCellInputNumeric(currentRow.BezoldigdeDagen),
                                                    new TableCellInputNumeric(currentRow.VakantiedagenArbeiders),
                                                    new TableCellInputNumeric(currentRow.Correcties)
                                                }));
            }
            // The fifth section holds only this table.
            section.AddElement(table2Jaar2);
            // End pagina 5

            // Pagina 6
            section = doc.NewSection(false, false);

            // Last year-2 table, titled the same way as page five.
            Table table3Jaar2 = new Table(PrintUtils.AddVervolgTabel(BiztaxAangiften.Aangifte276TTxt_g.CalculationPerformedWorkingDaysCalendarYear2Title));
            // Nine columns for the single nine-cell header row below.
            table3Jaar2.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek()
                              };

            // Header identical to the one on page three.
            table3Jaar2.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.PaidHoursQuarter) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageDayPay) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageHourPay) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysLowWages) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // Third pass over Table2.Rows, in the same order as pages four and five.
            foreach (var currentRow in Bijlage.Table2.Rows)
            {
                // Same four figures as page three, read from the year-2 rows, all as numeric
                // cells.
                table3Jaar2.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputNumeric(currentRow.BezoldigdeUrenPerKwartaal),
                                                    new TableCellInputNumeric(currentRow.GemiddeldDagloon),
                                                    new TableCellInputNumeric(currentRow.GemiddeldUurloon),
                                                    new TableCellInputNumeric(currentRow.ArbeidsdagenPersoneelsledenMetLaagLoon)
                                                }));
            }
            // Closes the year-2 block.
            section.AddElement(table3Jaar2);
            // End pagina 6

            // Pagina 7
            section = doc.NewSection(false, false);
            // The correction heading is added as an H3 on both correction pages, seven and eight.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDays));

            // Year-1 correction detail. This printed table is named table4, but its rows come from
            // Bijlage.Table5, and table5 below is filled from Bijlage.Table6; the local names
            // count printed tables, not form tables.
            Table table4 = new Table(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDaysPersonnelDetailCalendarYear1Title);
            // Seven rubriek columns followed by a TableColumnOmschrijving column, which receives
            // the free-text Uitleg cell in each row.
            table4.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnOmschrijving()
                              };

            // Eight header cells: the five identifying labels, then equivalent working days, bank
            // holidays included in corrections, and the correction explanation.
            table4.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.EquivalentWholeDayWorkingDaysPartTimePersonnelPerformedAccordingNSSOQuarterlyDeclaration) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.BankHolidaysIncludedCorrectionsWorkingDaysAllPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.CorrectionWorkingDaysPersonnelDetail) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // One row per entry of Table5.Rows; an empty collection prints the header only.
            foreach (var currentRow in Bijlage.Table5.Rows)
            {
                // Every cell here, including the two day figures, is a TableCellInputText with
                // TextType.Regular, so those values reach the printout through the text cell type
                // rather than the integer or numeric cell types used on pages one to six.
                table4.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputText(currentRow.EquivalentGepresteerdeWerkdagen, TextType.Regular),
                                                    new TableCellInputText(currentRow.WettelijkeFeestdagenInCorrectiesBezoldigdeDagen, TextType.Regular),
                                                    new TableCellInputText(currentRow.Uitleg, TextType.Regular)
                                                }));
            }
            // The seventh section holds the heading and this table.
            section.AddElement(table4);
            // End pagina 7

            // Pagina 8
            section = doc.NewSection(false, false);
            // Same heading as page seven.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDays));

            // Year-2 correction detail, with the same layout as table4.
            Table table5 = new Table(BiztaxAangiften.Aangifte276TTxt_g.CorrectionsWorkingDaysPersonnelDetailCalendarYear2Title);
            // Same eight columns as table4, with the last one for the explanation text.
            table5.Columns = new List<TableColumn>
                              {
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnAangifteRubriek(),
                                  new TableColumnOmschrijving()
                              };

            // Header identical to table4's.
            table5.Rows = new List<TableRow>
                              {
                                  new TableRow(new List<ITableCell>
                                                    {
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NameTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.NationalNumberTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.TimeUnitDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentStatusDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxTypedDimensions.EmploymentRegimeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.EquivalentWholeDayWorkingDaysPartTimePersonnelPerformedAccordingNSSOQuarterlyDeclaration) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.BankHolidaysIncludedCorrectionsWorkingDaysAllPersonnel) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                        new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.CorrectionWorkingDaysPersonnelDetail) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                   })
                              };

            // Rows come from Bijlage.Table6; an empty collection prints the header only.
            foreach (var currentRow in Bijlage.Table6.Rows)
            {
                // Same text-only cells as on page seven.
                table5.Rows.Add(new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellInputText(currentRow.Naam, TextType.Regular),
                                                    new TableCellInputText(currentRow.NationaalNummer, TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Tijdseenheid), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidersstatuut), TextType.Regular),
                                                    new TableCellInputText(helper.Translate(currentRow.Arbeidsregeling), TextType.Regular),
                                                    new TableCellInputText(currentRow.EquivalentGepresteerdeWerkdagen, TextType.Regular),
                                                    new TableCellInputText(currentRow.WettelijkeFeestdagenInCorrectiesBezoldigdeDagen, TextType.Regular),
                                                    new TableCellInputText(currentRow.Uitleg, TextType.Regular)
                                                }));
            }
            // The eighth section holds the heading and this table.
            section.AddElement(table5);
            // End pagina 8

            //Pagina 9
            section = doc.NewSection(false, false);

            // Chapter heading for the summary grids that fill the rest of this section.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.Chapter3));
            // A plain text line, not a heading, introduces the all-personnel grid.
            section.AddElement(new Text(BiztaxAangiften.Aangifte276TTxt_g.AllPersonnelTitle));

            // A description column followed by six day-per-week columns. Rubriek numbers follow a
            // pattern: the units digit is the column (1 for WeekEenDag through 6 for WeekZesDagen)
            // and the tens digit is the data row in order. For example, Rubriek34 is the fourth
            // data row in the WeekVierDagen column, and Rubriek51 is the sixth data row in the
            // WeekEenDag column. The two BoldUnderline rows carry only a label. The second and
            // third data rows of each year share one label resource while reading different
            // rubrieken: 11 to 16 and 21 to 26 for year 1, 41 to 46 and 51 to 56 for year 2.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekEenDag },
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekTweeDagen },
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekDrieDagen },
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekVierDagen },
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekVijfDagen },
                                  new TableColumnAangifteRubriek() { Header  = AanslagEnBerekeningen.ColumnHeadersTxt.WeekZesDagen },
                              },
                Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageNumberOfPersonnelCalendarYear1LowWages, TextType.BoldUnderline, 1, 0),
                                                    }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek1.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek2.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek3.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek4.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek5.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek6.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek11.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek12.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek13.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek14.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek15.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek16.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek21.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek22.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek23.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek24.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek25.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek26.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageNumberOfPersonnelCalendarYear2LowWages, TextType.BoldUnderline, 1, 0),
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek31.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek32.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek33.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek34.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek35.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek36.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek41.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek42.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek43.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek44.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek45.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek46.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek51.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek52.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek53.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek54.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek55.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek56.Value)
                                                })
                           }
            });

            // Intro text and a two-row table for the overall averages of all personnel, one value
            // per calendar year in a single taxable-period column: Rubriek60 for year 1 and
            // Rubriek61 for year 2.
            section.AddElement(new Text(BiztaxAangiften.Aangifte276TTxt_g.AllPersonnelTotalLabourRegulationNumberDaysTitle));
            // The column list has two entries, and each row supplies exactly a label and one value
            // to fill them.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk },

                              },
                Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.OverallAverageNumberOfAllPersonnelCalendarYear1LabourRegulationNumberDays, TextType.Regular, 1, 0),
                                                    new TableCellInputNumeric(Bijlage.Rubriek60.Value),
                                                    }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.OverallAverageNumberOfAllPersonnelCalendarYear2LabourRegulationNumberDays, TextType.Regular, 1, 0),
                                                    new TableCellInputNumeric(Bijlage.Rubriek61.Value),
                                                    }),
                           }
            });

            // Intro for the low-wage grid, which repeats the layout and row labels of the
            // all-personnel grid above.
            section.AddElement(new Text(BiztaxAangiften.Aangifte276TTxt_g.PersonnelLowWagesTitle));
            // Every rubriek number here is the first grid's number plus 100, keeping the units
            // digit as the day-per-week column. For example, Rubriek1 becomes Rubriek101,
            // Rubriek34 becomes Rubriek134, and Rubriek56 becomes Rubriek156.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekEenDag },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekTweeDagen },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekDrieDagen },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekVierDagen },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekVijfDagen },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.WeekZesDagen },
                              },
                Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageNumberOfPersonnelCalendarYear1LowWages, TextType.BoldUnderline, 1, 0),
                                                    }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek101.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek102.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek103.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek104.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek105.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek106.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek111.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek112.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek113.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek114.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek115.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek116.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear1, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek121.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek122.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek123.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek124.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek125.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek126.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.AverageNumberOfPersonnelCalendarYear2LowWages, TextType.BoldUnderline, 1, 0),
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.WorkingDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek131.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek132.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek133.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek134.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek135.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek136.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek141.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek142.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek143.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek144.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek145.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek146.Value)
                                                }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear2, TextType.Regular, 1, 1),
                                                    new TableCellInputNumeric(Bijlage.Rubriek151.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek152.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek153.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek154.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek155.Value),
                                                    new TableCellInputNumeric(Bijlage.Rubriek156.Value)
                                                })
                           }
            });
            // Low-wage totals, laid out like the all-personnel totals: Rubriek160 and Rubriek161
            // take the places of Rubriek60 and Rubriek61. The row labels reuse the same
            // OverallAverageNumberOfAllPersonnel resources as the table above.
            section.AddElement(new Text(BiztaxAangiften.Aangifte276TTxt_g.PersonnelLowWagesTotalLabourRegulationNumberDaysTitle));
            // One taxable-period value column after the description column, as in the
            // all-personnel totals table.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk },

                              },
                Rows = new List<TableRow>
                           {
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.OverallAverageNumberOfAllPersonnelCalendarYear1LabourRegulationNumberDays, TextType.Regular, 1, 0),
                                                    new TableCellInputNumeric(Bijlage.Rubriek160.Value),
                                                    }),
                               new TableRow(new List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.OverallAverageNumberOfAllPersonnelCalendarYear2LabourRegulationNumberDays, TextType.Regular, 1, 0),
                                                    new TableCellInputNumeric(Bijlage.Rubriek161.Value),
                                                    }),
                           }
            });
            // End Pagina 9

            // Pagina 10
            section = doc.NewSection(false, false);
            // Exemption outcome page, headed with the same form-name resource used in the title
            // line of page one.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.ExemptionAdditionalPersonnelForm));

            // Three columns: the description, the printed code in a TableColumnRubriekNummers
            // column, and the value. Codes 8601 to 8604 are string literals placed beside
            // Rubriek1001 to Rubriek1004 in that order. The first two values use TableCellInputInt
            // and the last two TableCellInputNumeric, all BoldUnderline. Because the codes are
            // fixed text, renaming or renumbering a rubriek property does not change the code that
            // is printed.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnRubriekNummers() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk }
                              },
                Rows = new List<TableRow>
                           {
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.MovementAllPersonnelCalendarYear1, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8601", TextType.Bold),
                                                     new TableCellInputInt(Bijlage.Rubriek1001.Value, TextType.BoldUnderline ) // rubriek 1001
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.IncreasePersonnelLowWageCalendarYear1, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8602", TextType.Bold),
                                                     new TableCellInputInt(Bijlage.Rubriek1002.Value, TextType.BoldUnderline) // rubriek 1002
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.EmployeesEligibleExemptionAdditionalPersonnel, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8603", TextType.Bold),
                                                     new TableCellInputNumeric(Bijlage.Rubriek1003.Value, TextType.BoldUnderline) // rubriek 1003
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.ExemptionAdditionalPersonnel, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8604", TextType.Bold),
                                                     new TableCellInputNumeric(Bijlage.Rubriek1004.Value, TextType.BoldUnderline) // rubriek 1004
                                                 }),
                           }
            });
            // Pagina 11
            section = doc.NewSection(false, false);
            // Reversal page, headed with the same resource string that labels its last row.
            section.AddElement(new H3(BiztaxAangiften.Aangifte276TTxt_g.ReversalPreviousExemptionAdditionalPersonnel));

            // Same three-column layout as page ten. The first row prints Rubriek1001 again, with
            // its code in parentheses as "(8601)", so the value shown is the one already printed
            // on page ten. The remaining rows pair the codes 8612, 8613 and 8614 with Rubriek2002,
            // Rubriek2003 and Rubriek2004. Only the 8613 row uses Regular text; the others have
            // Bold labels and BoldUnderline values.
            section.AddElement(new Table("", true)
            {
                Columns = new List<TableColumn>
                              {
                                  new TableColumnOmschrijving(),
                                  new TableColumnRubriekNummers() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers },
                                  new TableColumnAangifteRubriek() { Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk }
                              },
                Rows = new List<TableRow>
                           {
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.MovementAllPersonnelCalendarYear1, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("(8601)", TextType.Bold),
                                                     new TableCellInputInt(Bijlage.Rubriek1001.Value, TextType.BoldUnderline) // rubriek 1001
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.BasicTaxableReversalPreviousExemptionAdditionalPersonnel, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8612", TextType.Bold),
                                                     new TableCellInputNumeric(Bijlage.Rubriek2002.Value, TextType.BoldUnderline) // rubriek 2002
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.ExemptionAdditionalPersonnelPreviousAssessmentYear, TextType.Regular, 1, 0),
                                                     new TableCellRubriekNummers("8613", TextType.Regular),
                                                     new TableCellInputNumeric(Bijlage.Rubriek2003.Value, TextType.Regular) // rubriek 2003
                                                 }),
                               new TableRow( new List<ITableCell>
                                                 {
                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte276TTxt_g.ReversalPreviousExemptionAdditionalPersonnel, TextType.Bold, 1, 0),
                                                     new TableCellRubriekNummers("8614", TextType.Bold),
                                                     new TableCellInputNumeric(Bijlage.Rubriek2004.Value, TextType.BoldUnderline) // rubriek 2004
                                                 }),
                           }
            });
        }
        #endregion
    }
}
