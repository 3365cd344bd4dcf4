/*
 * Renders the 275W form into a PrintDocument as three sections, each with one table whose amount
 * cells are read from the Bijlage275W held by this printout. The first table puts Rubriek1 to
 * Rubriek4 under two amount columns. The second puts Rubriek5 and Rubriek6 under a single column.
 * The third lists Rubriek7 to Rubriek11, Rubriek184, Rubriek198 and Rubriek99198 beside literal
 * rubriek codes. IsIngevuld hands back the Bijlage's own IsIngevuld result, and AddTo never checks
 * it. Bijlage must be non-null before either member runs, because both dereference it.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Aangiftes.Printouts;

/// <summary>
/// Implements the Biztax.Printing.IPrintout contract through IsIngevuld and AddTo, and keeps no
/// state besides the Bijlage275W it prints.
/// </summary>
public class Bijlage275WPrintout : Biztax.Printing.IPrintout
{
    /// <summary>
    /// AddTo reads this property each time it runs rather than at construction, so assigning a
    /// different Bijlage275W later changes what the next AddTo call prints.
    /// </summary>
    public Bijlage275W Bijlage { get; set; }

    /// <summary>
    /// Stores the argument without any null check, so a null Bijlage only fails later, when
    /// IsIngevuld or AddTo dereferences it.
    /// </summary>
    public Bijlage275WPrintout(Bijlage275W bijlage) { Bijlage = bijlage; }

    /// <summary>
    /// Nothing is cached; every read calls Bijlage.IsIngevuld() again and so reflects the Bijlage's
    /// current values.
    /// </summary>
    public bool IsIngevuld { get { return Bijlage.IsIngevuld(); } }

    /// <summary>
    /// Appends exactly three sections to the document, in a fixed order: one-go, spread, then
    /// previous taxable periods. The single local variable section is reassigned after each
    /// NewSection call, so every AddElement after a reassignment targets the newest section. Moving
    /// an AddElement call above its NewSection line would attach that table to the previous
    /// section. The amount cells read the .Value of each Rubriek property, so each of those
    /// properties must be non-null when AddTo runs.
    /// </summary>
    public void AddTo(PrintDocument document)
    {
        // Only this first NewSection call passes a second true argument; the two later calls pass
        // a single true.
        var section = document.NewSection(true, true);

        // All three sections receive the same title "275W", because each new section gets the
        // title assigned again after its NewSection call.
        section.SectionTitle = "275W";
        // The H2 heading is added only to the first section. Its text is "275W - " followed by the
        // translated form title, so the two later sections carry a title but no heading. The first
        // table below has two empty rubriek-number columns and two amount columns. Each of its
        // value rows fills all five cells, and the title row has only a description cell.
        section.AddElement(new H2("275W - " + Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.TaxCreditResearchDevelopmentForm));

        //onderzoek en ontwikkeling

        section.AddElement(new Table("")
        {
            Columns = new List<TableColumn>
            {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Octrooien},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.OnderzoekEnOntwikkeling},
            },
            Rows = new List<TableRow>
            {
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.TaxCreditResearchDevelopmentOneGoTitle, TextType.BoldUnderline, 8, 0),
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 1),
                    new TableCellRubriekNummers("", TextType.Bold),
                    new TableCellRubriekNummers("", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek1.Value),
                    new TableCellInputNumeric(Bijlage.Rubriek2.Value)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 1),
                    new TableCellRubriekNummers("", TextType.Bold),
                    new TableCellRubriekNummers("", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek3.Value, TextType.BoldUnderline),
                    new TableCellInputNumeric(Bijlage.Rubriek4.Value, TextType.BoldUnderline)
                }),
            }
        });


        //Afzonderlijk tijdperk
        section = document.NewSection(true);
        // The second section's table has just three columns, so its rows hold a description, an
        // empty rubriek-number cell and a single amount cell. Rubriek5 and Rubriek6 fill the
        // amount cells. The bold row's amount uses BoldUnderline, while its rubriek-number cell
        // stays Regular, unlike the first table, where those cells are Bold.
        section.SectionTitle = "275W";
        //onderzoek en ontwikkeling

        section.AddElement(new Table(string.Empty)
        {
            Columns = new List<TableColumn>
            {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.OnderzoekEnOntwikkeling},
            },
            Rows = new List<TableRow>
            {
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.TaxCreditResearchDevelopmentSpreadTitle, TextType.BoldUnderline, 4, 0)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 1),
                    new TableCellRubriekNummers("", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek5.Value, TextType.Regular)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 1),
                    new TableCellRubriekNummers("", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek6.Value, TextType.BoldUnderline),
                }),
            }
        });

        //Overdraagbare van vorige belastbare tijdperken verkregen
        section = document.NewSection(true);
        // The third table is the only one with real rubriek codes: 8501, 8502, 8510, 8521, 1850,
        // 8530 and 1833, with a second row that shows 1850 in parentheses. The untitled bold rows
        // pair their amounts with BoldUnderline. The row after 8510 is a title row with a
        // description cell only. The two 1850 rows take their descriptions from the Short and
        // Verbose members of BiztaxTypedDimensions, not from the translation class. They show
        // different properties: Rubriek198 for 1850 and Rubriek99198 for (1850). Changing one of
        // these rows therefore does not change the other.
        section.SectionTitle = "275W";
        //onderzoek en ontwikkeling

        section.AddElement(new Table(string.Empty)
        {
            Columns = new List<TableColumn>
            {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk},
            },
            Rows = new List<TableRow>
            {
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.SpreadTaxCreditResearchDevelopmentPreviousTaxPeriods, TextType.Regular, 1, 0),
                    new TableCellRubriekNummers("8501", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek7.Value)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.AdditionalTaxCreditResearchDevelopment, TextType.Regular, 1, 0),
                    new TableCellRubriekNummers("8502", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek8.Value)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.ClearableTaxCreditResearchDevelopmentCurrentTaxPeriod, TextType.Bold, 1, 0),
                    new TableCellRubriekNummers("8510", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek9.Value, TextType.BoldUnderline),
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.TaxCreditResearchDevelopmentPreviousTaxPeriodsTitle, TextType.BoldUnderline, 2, 0),
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.ClearableTaxCreditResearchDevelopmentPreviousTaxPeriods, TextType.Regular, 1, 1),
                    new TableCellRubriekNummers("8521", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek10.Value)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(BiztaxTypedDimensions.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYearShort, TextType.Bold, 1, 1),
                    new TableCellRubriekNummers("1850", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek198.Value, TextType.BoldUnderline)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.ClearableNonRepayableTaxCreditResearchDevelopmentPreviousTaxPeriods, TextType.Regular, 1, 0),
                    new TableCellRubriekNummers("8530", TextType.Regular),
                    new TableCellInputNumeric(Bijlage.Rubriek11.Value)
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt_g.TaxCreditResearchDevelopment, TextType.Bold, 1, 0),
                    new TableCellRubriekNummers("1833", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek184.Value, TextType.BoldUnderline),
                }),
                new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(BiztaxTypedDimensions.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYearVerbose, TextType.Bold, 1, 0),
                    new TableCellRubriekNummers("(1850)", TextType.Bold),
                    new TableCellInputNumeric(Bijlage.Rubriek99198.Value, TextType.BoldUnderline)
                }),
            }
        });
    }
}
