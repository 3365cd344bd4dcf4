/*
 * Builds the printed version of a tax declaration form. It appends one section per block of the
 * form to the PrintDocument passed in, each holding an optional heading and a three-column table.
 * Every value cell gets its value by passing a field's integer code to the AangifteManager, which
 * returns a number, text or date depending on the field, and a separate hard-coded label string
 * shows a code beside it. The six withholding-tax tables each end in fifteen detail slots filled
 * from cursors on an IBijlageRowsInHoofdAangifteService, which are rewound at the start of AddTo
 * and then read in table order. The last step hands the same document and manager to
 * JuridischeConstructiesSectieProvider.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Rpb.Entities.Aangifte
{
  /// <summary>
  /// Implements IPrintout for this form. All the work happens in AddTo, which reads from the two
  /// collaborators given to the constructor and writes into the document passed to it. Apart from
  /// those two references the instance holds no state of its own. Any position that carries over
  /// from one AddTo call to the next lives in the row service's cursors, not in this class.
  /// </summary>
  public class AangifteRpbPrintout : IPrintout
  {
    /// <summary>
    /// Source of every printed field value. AddTo passes a field's integer code to
    /// NumericRubriekValue, StringRubriekValue or DateRubriekValue, depending on the kind of cell
    /// being filled. The same manager instance is also passed on unchanged to
    /// JuridischeConstructiesSectieProvider at the end of AddTo.
    /// </summary>
    private readonly AangifteManager _am;
    /// <summary>
    /// Supplies the detail rows for the six withholding-tax tables, one Has/Get method pair per
    /// deposit-date code (5404, 5414, 5424, 5434, 5444, 5454). Each table calls its pair fifteen
    /// times in a row. That only yields fifteen successive rows if each Get call moves the cursor
    /// forward, and AddTo relies on this. Reset at the top of AddTo is the only call in this class
    /// that moves a cursor back.
    /// </summary>
    private readonly IBijlageRowsInHoofdAangifteService _bijlageRows;

    /// <summary>
    /// Returns true whatever the manager holds. No field value, detail row or section is inspected
    /// to decide it, so this printout reports itself as filled in even when every value it would
    /// print is empty.
    /// </summary>
    public bool IsIngevuld { get { return true; } }

    /// <summary>
    /// Stores both collaborators exactly as given, with no check or copy. A null argument is
    /// accepted here and only fails later, when AddTo first calls into it: the row service is hit
    /// by Reset on the first line of AddTo, and the manager by the first value lookup in the
    /// Belgian table.
    /// </summary>
    public AangifteRpbPrintout(AangifteManager am, IBijlageRowsInHoofdAangifteService bijlageRowsInAangiftePrinter)
    {
      _am = am;
      _bijlageRows = bijlageRowsInAangiftePrinter;
    }


    /// Add all paging and page elements to the document
    public void AddTo(PrintDocument document)
    {
      // Reset has to run before the first detail slot below calls a Has/Get pair. Without it, a
      // second AddTo on the same instance would find the cursors where the previous call left
      // them, possibly at their end. Every slot in that case would fall back to an empty TableRow
      // and the detail rows would be missing from the printout.
      _bijlageRows.Reset(); // 'rewind' the _bijlageRows cursors to the start

      // start page(s)
      PrintDocumentSection<IPrintElement> section = document.NewSection(true, true);
      // Every section this method creates gets an empty SectionTitle. The visible headings come
      // from H1/H2 elements and from the table titles instead. This opening section is the only
      // one created with true as the second NewSection argument; every later call passes false.
      section.SectionTitle = "";

      // The form title as the only top-level H1 heading. It sits alone in the opening section; no
      // table is added to this section.
      section.AddElement(new H1(Aangifte2765ATxt_g.Title));
      
      // ***************************************SECTIE I : ONROERENDE INKOMSTEN

      section = document.NewSection(true, false);
      section.SectionTitle = "";
      section.AddElement(new H2(Aangifte2765ATxt_g.ImmovablePropertyIncomeSection));

      // Belgian immovable income. Each row has three cells matching the three columns:
      // description, printed field label, and the value looked up by number. The label and the
      // lookup key are written separately (label "5001 A1", key 5001), so changing one does not
      // change the other. Bold descriptions (5000, 5003, 5010, 5020) pair with BoldUnderline
      // values, and regular ones with Regular values. Rows 5001 to 5004 pass 1 as the last
      // description argument; the others pass 0.
      var tabel = new Table(Aangifte2765ATxt_g.ImmovablePropertyIncomeBelgiumTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.LetOutImmovablePropertyIncomeBelgium, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5000 A",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5000),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.GrossRentRentalBenefitsBelgium, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5001 A1",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5001),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DeductibleCostsRentRentalBenefitsBelgium, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5002 A2",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5002),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NetRentRentalBenefitsBelgium, TextType.Bold, 1, 1),
            new TableCellRubriekNummers("5003 A3",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5003),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IndexedCadastralIncomeBelgium, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5004 A4",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5004),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsBelgium, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5010 B",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5010),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableImmovablePropertyIncomeBelgium, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5020 C",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5020),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          })
        }
      };
      // Adding the table places it in the current section. The tabel variable is rebound to a new
      // Table for the next block, but the instance added here stays in this section.
      section.AddElement(tabel);

      // From here on, each block gets a fresh section. The section variable is simply rebound, and
      // sections created earlier stay in the document in the order they were created.
      section = document.NewSection(true, false);
      section.SectionTitle = "";

      // Foreign immovable income, laid out like the Belgian table. Rows 5030, 5033, 5040 and 5042
      // have Bold descriptions with BoldUnderline values. Rows 5031 and 5032 are Regular and pass
      // 1 as the last description argument. Row 5041 is Regular but passes 0 like the bold rows.
      // Every value is fetched with the same number that starts its label.
      tabel = new Table(Aangifte2765ATxt_g.ImmovablePropertyIncomeForeignTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.LetOutOrOtherwiseImmovablePropertyIncomeForeign, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5030 D",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5030),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.GrossRentalValueRentalBenefitsForeign, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5031 D1",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5031),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DeductibleCostsRentalValueRentalBenefitsForeign, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5032 D2",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5032),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeConstitutionTransferLongLeaseRightsBuildingRightsPlantingRightsSimilarLandRightsForeign, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5033 E",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5033),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableImmovablePropertyIncomeForeign, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5040 F",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5040),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableImmovablePropertyIncomeForeignExemptionTaxTreaty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5041 G",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5041),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NetTaxableImmovablePropertyIncomeForeign, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5042 H",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5042),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          })
        }
      };
      // Only this foreign table goes into this section; no heading precedes it.
      section.AddElement(tabel);

      // The one-field summary table for this part goes into a section of its own, again without an
      // H2 heading.
      section = document.NewSection(true, false);
      section.SectionTitle = "";

      // A single-row table for field 5050, printed in Bold with a BoldUnderline value. Its value
      // is looked up like every other field, not summed from the Belgian and foreign tables above;
      // the manager supplies it directly.
      tabel = new Table(Aangifte2765ATxt_g.TaxableImmovablePropertyIncomeTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableImmovablePropertyIncome, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5050 I",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5050),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          })
        }
      };
      // This completes section I: one heading and three tables, each in a separate section.
      section.AddElement(tabel);

      // ***************************************SECTIE II : MEERWAARDEN OP BEPAALDE BEROERENDE GOEDEREN EN OP ERFPACHTRECHTEN,
      // RECHTEN VAN OPSTAL EN RECHTEN VAN GEDINGE OP BEPAALDE ONROERENDE GOEDEREN

      section = document.NewSection(true, false);
      // Section II starts in a fresh section, which also receives its H2 heading before the first
      // capital-gains table.
      section.SectionTitle = "";

      // Only section II gets a heading here; the built-property and participation blocks that
      // follow are headed only by their table titles.
      section.AddElement(new H2(Aangifte2765ATxt_g.CapitalGainsSection));

      // Capital gains on unbuilt property. The first row's label "5101 A/P B/N" names two letter
      // positions, but its value comes from the single key 5101, so one lookup fills the row. Row
      // 5110 is the Bold total. Rows 5111 and 5112 below it pass 1 as the last description
      // argument. TableColumnAangifteRubriek is created with empty parentheses before the
      // initializer, which in C# is the same as leaving them out.
      tabel = new Table(Aangifte2765ATxt_g.CapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NetRealisedCapitalGainsLossesUnbuiltImmovablePropertyRightsInRemImmovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5101 A/P B/N",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5101),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.CompensableLossesUnbuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5103 C",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5103),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovableProperty, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5110 D",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5110),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate3300, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5111 D1",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5111),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableRealisedCapitalGainsUnbuiltImmovablePropertyRightsInRemImmovablePropertyRate1650, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5112 D2",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5112),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // The unbuilt-property table is the only element in this section apart from the section II
      // heading added before it.
      section.AddElement(tabel);

      // ***************************************SECTIE III : MEERWAARDEN OP BEPAALDE BEROERENDE GOEDEREN EN OP ERFPACHTRECHTEN,
      // RECHTEN VAN OPSTAL EN RECHTEN VAN GEDINGE OP BEPAALDE ONROERENDE GOEDEREN

      section = document.NewSection(true, false);
      // This block starts a new section but adds no H2; the table title is its only heading, and
      // the section comment above it repeats the wording used for section II.
      section.SectionTitle = "";

      // Capital gains on built property. It has the same shape as the unbuilt table without the
      // two rate rows: a two-part label "5121 F/P G/N" filled by the one key 5121, the offset row
      // 5123, and the Bold total 5130 with a BoldUnderline value.
      tabel = new Table(Aangifte2765ATxt_g.CapitalGainsBuiltImmovablePropertyRightsInRemImmovablePropertyTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NetRealisedCapitalGainsLossesBuiltImmovablePropertyRightsInRemImmovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5121 F/P G/N",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5121),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.CompensableLossesBuiltImmovablePropertyRightsInRemImmovablePropertyFivePreviousTaxPeriods, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5123 H",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5123),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableRealisedCapitalGainsBuiltImmovablePropertyRightsInRemImmovableProperty, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5130 I",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5130),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          })
        }
      };
      // As with the unbuilt block, this section holds exactly one table.
      section.AddElement(tabel);

      
      // ***************************************SECTIE IV : MEERWAARDEN OP DEELBEWIJZEN VAN BELANGRIJKE DEELNEMINGEN IN
      // VENNOOTSCHAPPEN DIE OVERGEDRAGEN WORDEN INGEVOLGE DE OMZETTING, FUSIE, SPLITSING, INVERBETALINGSTELLING OF
      // OMVORMING VAN DIE VENNOOTSCHAPPEN

      section = document.NewSection(true, false);
      // Section IV also has no H2 heading; the table title is the only heading shown for it.
      section.SectionTitle = "";

      // Transfer of important participations: received price 5201, acquisition price 5202 and the
      // Bold result 5203. Each of the three values is looked up on its own. Nothing in this method
      // derives 5203 from the other two, so a mismatch between them would be printed as the
      // manager returns it.
      tabel = new Table(Aangifte2765ATxt_g.CapitalGainsTransferImportantParticipationsTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.ReceivedPriceTransferImportantParticipations, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5201 K",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5201),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.AcquisitionPricePossiblyRevalorized, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5202 L",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5202),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableRealisedCapitalGainsTransferImportantParticipations, TextType.Bold, 1, 0),
            new TableCellRubriekNummers("5203 M",TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5203),TextType.BoldUnderline)  /*(2.3.3-2)*/              
          })
        }
      };
      // After this table the document moves on to the benefits part, which starts in a new
      // section.
      section.AddElement(tabel);

      //#####################################################
      //nieuwe pagina
      //#####################################################


      section = document.NewSection(true, false);
      // This section takes both the benefits heading and the table that follows it, passed with an
      // empty title string.
      section.SectionTitle = "";
      // The heading here stands in for the table title, which is passed as "" just below.
      section.AddElement(new H2(Aangifte2765ATxt_g.FinancialAdvantagesBenefitsAllKindSection));

      // ***************************************SECTIE V : UITKERINGEN, VERSTREKKINGEN, VOORDELEN VAN ALLE AARD

      tabel = new Table("", true)
      {
        // lege titel (Titelregel is niet grensvullend)
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableFinancialAdvantagesBenefitsAllKind, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5310",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5310),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // One heading plus one single-row table; the pattern repeats for the next five blocks.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // Each block from here to the prepayments gets a new section, an H2 heading and a one-row
      // table with an empty title.
      section.SectionTitle = "";

      // Heading for field 5320, in its own section.
      section.AddElement(new H2(Aangifte2765ATxt_g.PensionsCapitalsEmployerContributionsEmployerPremiumsSection));

      // Single field 5320 in Regular style throughout. No total or subtotal row is printed for
      // this block.
      tabel = new Table("", true)
      {
        // lege titel (Titelregel is niet grensvullend)
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxablePensionsCapitalsEmployerContributionsEmployerPremiums, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5320",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5320),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // The pensions block ends here; its section holds only the heading and this table.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for the car-expenses block, built the same way.
      section.SectionTitle = "";

      // Heading for field 5206. Note that 5206 is printed after 5320 in the document, so the
      // printed order of blocks does not follow numeric key order.
      section.AddElement(new H2(Aangifte2765ATxt_g.NonDeductibleCarExpensesPartBenefitsAllKindSection));

      // Field 5206 in one Regular row, with printed label and lookup key using the same number.
      tabel = new Table("", true)
      {
        // lege titel (Titelregel is niet grensvullend)
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NonDeductibleCarExpensesPartBenefitsAllKindLegalEntity, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5206",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5206),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // The car-expenses section is complete after this table.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for the mobility block.
      section.SectionTitle = "";

      // Heading for field 5208.
      section.AddElement(new H2(Aangifte2765ATxt_g.CostsMobilityAllowancePartBenefitsAllKindSection));

      // Field 5208 in the same one-row layout, without the empty-title remark carried by the two
      // blocks before it.
      tabel = new Table("", true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableCostsMobilityAllowancePartBenefitsAllKind, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5208",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5208),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // The mobility section ends with this single table.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for the unjustified-expenses block, which is the only block in this part with
      // more than one field.
      section.SectionTitle = "";

      // Heading for the two-group table below.
      section.AddElement(new H2(Aangifte2765ATxt_g.UnjustifiedExpensesFinancialAdvantagesBenefitsAllKindSection));

      // Two groups of two rate rows each. Each group title row holds a single description cell
      // with 3 where value rows pass 1, so one cell stands in for the table's three columns, and
      // uses BoldUnderline style. The title rows are followed by rate rows 5334/5335 and
      // 5336/5337, which pass 1 as the last description argument.
      tabel = new Table("", true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableUnjustifiedExpensesBenefitsAllKindTitle, TextType.BoldUnderline, 3, 0)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableUnjustifiedExpensesBenefitsAllKindRate5000, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5334",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5334),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableUnjustifiedExpensesBenefitsAllKindRate10000, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5335",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5335),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableFinancialAdvantagesBenefitsAllKindTitle, TextType.BoldUnderline, 3, 0)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableFinancialAdvantagesBenefitsAllKindRate5000, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5336",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5336),TextType.Regular)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableFinancialAdvantagesBenefitsAllKindRate10000, TextType.Regular, 1, 1),
            new TableCellRubriekNummers("5337",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5337),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // The group title rows carry no value cell, so they never call the manager; only the four
      // rate rows do.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for the intermunicipal dividends block.
      section.SectionTitle = "";

      // Heading for field 5340.
      section.AddElement(new H2(Aangifte2765ATxt_g.DividendsIntermunicipalAssociationsGrantedSection));

      // Field 5340, one Regular row under the heading, with printed label and lookup key using the
      // same number.
      tabel = new Table("", true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.TaxableDividendsIntermunicipalAssociationsGranted, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5340",TextType.Regular),  
            new TableCellInputNumeric(_am.NumericRubriekValue(5340),TextType.Regular)  /*(2.3.3-2)*/              
          })
        }
      };
      // Last of the single-field blocks; the prepayments block that follows has five rows.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for the prepayments block.
      section.SectionTitle = "";

      // Heading for the prepayments table, which itself has an empty title.
      section.AddElement(new H2(Aangifte2765ATxt_g.PrepaymentsSection));
      
      // Prepayments. Unlike every other table in this method, the printed labels (1810 to 1814)
      // and the lookup keys (175, 170, 171, 172, 173) are different numbers, so a row's label does
      // not tell which manager value fills it. Row 1811 shows NumericRubriekValue(170), row 1814
      // shows 173, and the Bold total 1810 shows 175. The four quarter rows use the RubriekNummers
      // and InputNumeric constructors without a TextType argument.
      tabel = new Table("", true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },

        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.Prepayments, TextType.Bold,1,0),
            new TableCellRubriekNummers("1810", TextType.Bold),  
            new TableCellInputNumeric(_am.NumericRubriekValue(175), TextType.BoldUnderline)  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PrepaymentFirstQuarter, TextType.Regular,1,1),
            new TableCellRubriekNummers("1811"),  
            new TableCellInputNumeric(_am.NumericRubriekValue(170))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PrepaymentSecondQuarter, TextType.Regular,1,1),
            new TableCellRubriekNummers("1812"),  
            new TableCellInputNumeric(_am.NumericRubriekValue(171))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PrepaymentThirdQuarter, TextType.Regular,1,1),
            new TableCellRubriekNummers("1813"),
            new TableCellInputNumeric(_am.NumericRubriekValue(172))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PrepaymentFourthQuarter, TextType.Regular,1,1),
            new TableCellRubriekNummers("1814"),  
            new TableCellInputNumeric(_am.NumericRubriekValue(173))  /*(2.3.3-2)*/              
          })
        }
      };
      // The total 175 is fetched like any other key; the four quarter values are not added up
      // here.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // The withholding-tax part starts in a new section that also carries its H2 heading.
      section.SectionTitle = "";

      // Heading for the withholding-tax part. The six tables that follow share one layout: amount,
      // tax due, office fetched as text, date fetched as a date, then fifteen detail slots.
      section.AddElement(new H2(Aangifte2765ATxt_g.ReceivedIncomeWithholdingTaxLiableSection));

      // Movable-capital income. The first five rows are description-only: a BoldUnderline title
      // and four explanatory lines, each a single cell with 3. Four field rows follow: 5401 and
      // 5402 are numbers, 5403 comes from StringRubriekValue into a text cell, and 5404 from
      // DateRubriekValue into a date cell. Collection initializer entries are evaluated in order,
      // so each detail slot takes the next 5404 row or an empty TableRow, giving exactly 24 rows.
      // With 4 rows available, slots 1–4 hold them and slots 5–15 are blank.
      tabel = new Table(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },

        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NatureIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesTitle, TextType.BoldUnderline,3, 0)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesBelgium, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesForeignWithholdingTaxDueNotWithholded, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesForeignNoMediationBelgianIntermediaryWithholdingTaxDueNotWithholded, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesWrongfulIExemptionWithholdingTaxIncorrectStatementWithholdingTaxDueNotWithholded, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5401"),new TableCellInputNumeric(_am.NumericRubriekValue(5401))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5402"),new TableCellInputNumeric(_am.NumericRubriekValue(5402))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5403"),new TableCellInputText(_am.StringRubriekValue(5403), TextType.Regular,1)  
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxIncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingShares, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5404"),new TableCellInputDate(_am.DateRubriekValue(5404), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5404Row() ? _bijlageRows.GetNextDetailData5404Row() : new TableRow()
        }
      };
      // By now the 5404 cursor has moved past up to fifteen rows. If the service held more than
      // fifteen, the remainder is not read anywhere in this method.
      section.AddElement(tabel);

      //#####################################################
      //nieuwe pagina
      //#####################################################
      section = document.NewSection(true, false);
      // This block and the next two start a section with no H2 heading, so only the table title
      // heads them.
      section.SectionTitle = "";

      // Foreign income on investment-company shares and fixed-income securities. It uses the same
      // four-field layout with keys 5411 to 5414, but has no description-only header rows, so with
      // its fifteen 5414 slots the table always has 19 rows.
      tabel = new Table(Aangifte2765ATxt_g.ForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDateTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5411"),new TableCellInputNumeric(_am.NumericRubriekValue(5411))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5412"),new TableCellInputNumeric(_am.NumericRubriekValue(5412))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5413"),new TableCellInputText(_am.StringRubriekValue(5413), TextType.Regular,1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDate, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5414"),new TableCellInputDate(_am.DateRubriekValue(5414), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5414Row() ? _bijlageRows.GetNextDetailData5414Row() : new TableRow()
        }
      };
      // As with 5404, a 5414 row past the fifteenth slot is not read anywhere in this method.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************
            
      section = document.NewSection(true, false);
      // New section for the furnished-letting block, again without an H2.
      section.SectionTitle = "";

      // Furnished letting: keys 5421 to 5424, with 5423 as a text cell and 5424 as a date cell,
      // then fifteen slots from the 5424 cursor, 19 rows in all. If the service has no 5424 rows
      // at all, the first Has call is false and all fifteen slots are empty rows.
      tabel = new Table(Aangifte2765ATxt_g.LetOutHouseholdGoodsFurnishedHousesRoomsFlatsTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },

        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeLetOutHouseholdGoodsFurnishedHousesRoomsFlats, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5421"),new TableCellInputNumeric(_am.NumericRubriekValue(5421))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5422"),new TableCellInputNumeric(_am.NumericRubriekValue(5422))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5423"),new TableCellInputText(_am.StringRubriekValue(5423), TextType.Regular, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxLetOutHouseholdGoodsFurnishedHousesRoomsFlats, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5424"),new TableCellInputDate(_am.DateRubriekValue(5424), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5424Row() ? _bijlageRows.GetNextDetailData5424Row() : new TableRow()
        }
      };
      // The 5424 cursor is not read again after this table.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // New section for miscellaneous income, still without an H2.
      section.SectionTitle = "";

      // Miscellaneous income: three description-only rows (a BoldUnderline title and two
      // explanatory lines, each a single cell with 3) ahead of the four field rows 5431 to 5434.
      // Fifteen 5434 slots follow, 22 rows in all.
      tabel = new Table(Aangifte2765ATxt_g.MiscellaneousIncomeTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.NatureMiscellaneousIncomeTitle, TextType.BoldUnderline,3, 0)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeSubletTenancyAgreementFurnishedBelgianForeignImmovablePropertiesConcessionPosterAdvertisingHolderImmovableGoodOutsideFenceSportInfrastructure, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeLettingRightsHuntingFishingBirdCatching, TextType.Regular, 3, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.MiscellaneousIncome, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5431"),new TableCellInputNumeric(_am.NumericRubriekValue(5431))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxMiscellaneousIncome, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5432"),new TableCellInputNumeric(_am.NumericRubriekValue(5432))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxMiscellaneousIncome, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5433"),new TableCellInputText(_am.StringRubriekValue(5433), TextType.Regular, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxMiscellaneousIncome, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5434"),new TableCellInputDate(_am.DateRubriekValue(5434), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5434Row() ? _bijlageRows.GetNextDetailData5434Row() : new TableRow()
        }
      };
      // The miscellaneous-income section holds only this table.
      section.AddElement(tabel);
     
      // *************************************************
      // nieuwe pagina
      // *************************************************

      section = document.NewSection(true, false);
      // This section, unlike the three before it, gets an H2 heading before its table.
      section.SectionTitle = "";
      
      // Heading for the paid or allocated movable-income part, covering this table and the
      // deposits table after it.
      section.AddElement(new H2(Aangifte2765ATxt_g.PaidAllocatedIncomeMovablePropertySection));

      // Dividends paid: keys 5441 to 5444, with 5443 fetched as text and 5444 as a date, then
      // fifteen 5444 slots, 19 rows in all.
      tabel = new Table(Aangifte2765ATxt_g.DividendsPaidTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },

        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeDividendsPaid, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5441"),new TableCellInputNumeric(_am.NumericRubriekValue(5441))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxDividendsPaid, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5442"),new TableCellInputNumeric(_am.NumericRubriekValue(5442))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxDividendsPaid, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5443"),new TableCellInputText(_am.StringRubriekValue(5443), TextType.Regular, 1)  
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxDividendsPaid, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5444"),new TableCellInputDate(_am.DateRubriekValue(5444), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5444Row() ? _bijlageRows.GetNextDetailData5444Row() : new TableRow()
        }
      };
      // The 5444 slots are filled at this point; the deposits table reads only the 5454 pair.
      section.AddElement(tabel);

      // *************************************************
      // nieuwe pagina
      // *************************************************
     
      section = document.NewSection(true, false);
      // New section for the last withholding-tax table, with no H2 of its own.
      section.SectionTitle = "";

      // Deposits, debt claims, loans and other movable income: keys 5451 to 5454 and fifteen 5454
      // slots, 19 rows in all. This is the last table AddTo builds itself.
      tabel = new Table(Aangifte2765ATxt_g.DepositsDebtClaimsLoansOtherIncomeMovablePropertyTitle, true)
      {
        Columns = new List<TableColumn>
        {
          new TableColumnOmschrijving(),
          new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
          new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
        },
        Rows = new List<TableRow>
        {
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.IncomeDepositsDebtClaimsLoansOtherIncomeMovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5451"),new TableCellInputNumeric(_am.NumericRubriekValue(5451))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.PayableWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5452"),new TableCellInputNumeric(_am.NumericRubriekValue(5452))  /*(2.3.3-2)*/              
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.OfficeDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5453"),new TableCellInputText(_am.StringRubriekValue(5453), TextType.Regular, 1)
          }),
          new TableRow(new List<ITableCell>
          {
            new TableCellOmschrijving(Aangifte2765ATxt_g.DateDepositWithholdingTaxDepositsDebtClaimsLoansOtherIncomeMovableProperty, TextType.Regular, 1, 0),
            new TableCellRubriekNummers("5454"),new TableCellInputDate(_am.DateRubriekValue(5454), TextType.Regular)  /*(2.3.3-2)*/              
          }),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow(),
          _bijlageRows.HasNextDetailData5454Row() ? _bijlageRows.GetNextDetailData5454Row() : new TableRow()
        }
      };
      // After this, all six detail-slot tables are in place and each has read at most fifteen rows
      // from its cursor.
      section.AddElement(tabel);

      // A further section with an empty title is opened, but AddTo adds no element to it. The call
      // that follows receives the whole document, not this section object.
      section = document.NewSection(true, false);
      // The empty title keeps this section consistent with every other section in this method.
      section.SectionTitle = "";

      // Final step. A new provider is created on every call and given the document and the same
      // manager, after every table above has been added.
      new JuridischeConstructiesSectieProvider().Add(document, _am);
    }
  }
}
