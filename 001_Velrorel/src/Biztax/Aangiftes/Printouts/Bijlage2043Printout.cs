/*
 * Prints the 204.3 appendix from a Bijlage2043 entity into a PrintDocument as four tables, each in
 * a section of its own. The first pair covers write-downs on trade debt claims and is built from
 * Table1; the second pair covers provisions for risks and expenses and is built from Table2. In
 * each pair, the continuation table shows the same entries in the same order. It repeats the
 * identifying columns so that a reader can match each continuation row to its row in the main
 * table. AddTo counts the document's sections before it adds any, so that at the end it titles
 * only the sections it created.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Adapts one Bijlage2043 to the IPrintout contract. IsIngevuld tells the caller whether there
    /// is anything to print, and AddTo appends the printed form to a document.
    /// </summary>
    public class Bijlage2043Printout : IPrintout
    {
        /// <summary>
        /// Every member reads this entity; nothing here checks it for null, so both IsIngevuld and
        /// AddTo need a non-null value.
        /// </summary>
        public Bijlage2043 Bijlage { get; set; }

        /// <summary>
        /// Only stores the reference; the entity is read when IsIngevuld or AddTo runs, so changes
        /// made to it before then show up in the output.
        /// </summary>
        public Bijlage2043Printout(Bijlage2043 bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Returns whatever the entity's own IsIngevuld reports, on every read, with no caching.
        /// </summary>
        public bool IsIngevuld
        {
            get { return Bijlage.IsIngevuld(); }
        }

        /// <summary>
        /// Sections are created in a fixed order. Each main table and each continuation table gets
        /// a section of its own, and none of them starts on a new page. Reordering these calls
        /// changes which tables share a section.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // A single helper is reused for every enum cell in all four tables. It turns the
            // category and expense-type values into display text.
            var enumHelper = new BiztaxEnumHelper();

            // Taken before NewSection is first called, so it is the index the first new section
            // will get. The title loop at the end starts from it, e.g. 2 existing sections give
            // indices 2 to 5 for the four new ones.
            var eersteSectie = doc.Sections.Count;
            var section = doc.NewSection();
            // The heading goes only into the first section, so it prints once above all four
            // tables.
            section.AddElement(new H2("204.3 - " + Aangifte2043Txt_g.WriteDownsDebtClaimsProvisionsExpensesRisksForm));

            // Eight columns, and every row must fill exactly eight. The first header row does this
            // with spans: four single cells plus two cells spanning 2 each, 4 + 2 + 2 = 8. The
            // second header row leaves the four identifying columns blank and puts a begin/end
            // pair under each spanned header.
            var table = new Table(Aangifte2043Txt_g.WriteDownsDebtClaimsSection, false)
            {
                Columns = new List<TableColumn> 
                { 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnOmschrijving(), 
                    new TableColumnOmschrijving(), 
                    new TableColumnAangifteRubriek(),  
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek() 
                },
                Rows = new List<TableRow>
                {
                    new TableRow
                    (new List<ITableCell>
                        { 
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExemptionCategoryDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.WriteDownDebtClaimTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.IdentityTradeDebtor) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.AddressTradeDebtor) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DebtClaim, 2) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.ExemptWriteDownDebtClaim, TextType.Bold, 2) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        }),
                    new TableRow
                    (new List<ITableCell>
                        {
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.BijHetBeginVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.OpHetEindeVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.BijHetBeginVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.OpHetEindeVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        })
                }
            };

            // Adds one row per Table1 entry, in the collection's order. If Table1 is empty, the
            // table keeps only its two header rows and the total row below.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // The cell order follows the column list: four text columns, then debt claim at
                // begin and end, then exempt write-down at begin and end. Moving a cell here
                // without moving its column shifts every value under the wrong header.
                table.Rows.Add(new TableRow
                (new List<ITableCell>
                    {
                        new TableCellInputText(enumHelper.Translate(row.VrijstellingsCategorie), TextType.Regular, 1),
                        new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                        new TableCellInputText(row.NaamSchuldenaar, TextType.Regular, 1),
                        new TableCellInputText(row.AdresSchuldenaar, TextType.Regular, 1),
                        new TableCellInputNumeric(row.SchuldvorderingBegin) { },
                        new TableCellInputNumeric(row.SchuldvorderingEind) { },
                        new TableCellInputNumeric(row.VrijgesteldeWaardeverminderingBegin) { },
                        new TableCellInputNumeric(row.VrijgesteldeWaardeverminderingEind) { }
                    }));
            }

            // total row
            table.Rows.Add(new TableRow
            (new List<ITableCell>
                {
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputNumeric(Bijlage.Rubriek301.Value) { },
                    new TableCellInputNumeric(Bijlage.Rubriek316.Value) { },
                }));

            // At this point the table holds two header rows, one row per entry and the total row.
            // The total row leaves its first six cells disabled and puts Rubriek301 and Rubriek316
            // under the exempt write-down begin and end columns; e.g. three entries give six rows
            // in all.
            section.AddElement(table);

            // The continuation table goes in its own section, which does not start on a new page.
            section = doc.NewSection(onNewPage: false);

            // The title comes from PrintUtils.AddVervolgTabel applied to the main table's title.
            // Seven columns: two identifying, three decrease columns, one increase column and the
            // justification text.
            var continuedTable = new Table(PrintUtils.AddVervolgTabel(Aangifte2043Txt_g.WriteDownsDebtClaimsSection), continued: false)
            {
                Columns = new List<TableColumn> 
                { 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(),  
                    new TableColumnAangifteRubriek(), 
                    new TableColumnOmschrijving()
                },
                Rows = new List<TableRow>
                {
                    new TableRow
                    (new List<ITableCell>
                        { 
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExemptionCategoryDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.WriteDownDebtClaimTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptWriteDownDebtClaimTitle, TextType.BoldUnderline, 3) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.IncreaseExemptWriteDownDebtClaim) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.JustificationExemptWriteDown) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        }),
                    new TableRow
                    (new List<ITableCell>
                        {
                            new TableCellOmschrijving(string.Empty) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptWriteDownDebtClaimFinalWriteDownCurrentTaxPeriod) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptWriteDownDebtClaimFullPartialCollectionCurrentTaxPeriod) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptWriteDownDebtClaimNewEstimationProbableLoss) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        })
                }
            };

            // This walks Table1 a second time in the same order as the main table, so the n-th
            // data row here belongs to the same entry as the n-th data row there.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Category and AanslagjaarVolgNummer repeat the main table's first two cells so a
                // row can be matched across both tables. The three decrease amounts sit under the
                // three-column decrease header, followed by the increase and the justification
                // text.
                continuedTable.Rows.Add(new TableRow
                (new List<ITableCell>
                    {
                        new TableCellInputText(enumHelper.Translate(row.VrijstellingsCategorie), TextType.Regular, 1),
                        new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                        new TableCellInputNumeric(row.VerminderingHandelsVorderingenVerliezen) { },
                        new TableCellInputNumeric(row.VerminderingHandelsVorderingenVordering) { },
                        new TableCellInputNumeric(row.VerminderingHandelsVorderingenSchatting) { },
                        new TableCellInputNumeric(row.VerhogingVrijgesteldeWaardevermindering) { },
                        new TableCellInputText(row.VerantwoordingVrijgesteldeWaardevermindering, TextType.Regular, 1)
                    }));
            }

            // total row
            continuedTable.Rows.Add(new TableRow
            (new List<ITableCell>
                {
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled()
                }));

            // The total row added before this holds seven disabled cells and no amounts. This
            // keeps the row count in step with the main table, which does have totals.
            section.AddElement(continuedTable);

            // Like the sections of the continuation tables, this one does not start on a new
            // page (onNewPage defaults to false).
            section = doc.NewSection();

            // Provisions use eight columns again. The first header row spans 1+1+1+1+2+2 = 8. The
            // second header row puts begin/end under the exempt provision header and the two kinds
            // of decrease under the decrease title.
            var table2 = new Table(Aangifte2043Txt_g.ProvisionsRisksExpensesSection, false)
            {
                Columns = new List<TableColumn> 
                { 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnOmschrijving(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(),  
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek() 
                },
                Rows = new List<TableRow>
                {
                    new TableRow
                    (new List<ITableCell>
                        { 
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExemptionCategoryDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExpenseTypeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.WriteDownDebtClaimTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.ProbableCost) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.ExemptProvisionRisksExpenses, 2) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptProvisionsRisksExpensesTitle, 2) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        }),
                    new TableRow
                    (new List<ITableCell>
                        {
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(string.Empty) { CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.BijHetBeginVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(ColumnHeadersTxt.OpHetEindeVanHetBelastbareTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptProvisionRisksExpensesBorneExpensesCurrentTaxPeriod) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.DecreaseExemptProvisionRisksExpensesNewEstimationProbableExpenses) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        })
                }
            };

            // One row per Table2 entry in collection order. Unlike Table1, no total row follows,
            // so an empty Table2 leaves only the two header rows.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // Category and expense type both pass through the enum helper, while
                // AanslagjaarVolgNummer is printed as given. The five amounts are probable cost at
                // the end, exempt provision at begin and end, and the two decreases, in that
                // order.
                table2.Rows.Add(new TableRow
                (new List<ITableCell>
                    {
                        new TableCellInputText(enumHelper.Translate(row.VrijstellingsCategorie), TextType.Regular, 1),
                        new TableCellInputText(enumHelper.Translate(row.AardKosten), TextType.Regular, 1),
                        new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                        new TableCellInputNumeric(row.WaarschijnlijkeKostEind) { },
                        new TableCellInputNumeric(row.VrijgesteldeVoorzieningBegin) { },
                        new TableCellInputNumeric(row.VrijgesteldeVoorzieningEind) { },
                        new TableCellInputNumeric(row.VerminderingVrijgesteldeVoorzieningKostenEffectief) { },
                        new TableCellInputNumeric(row.VerminderingVrijgesteldeVoorzieningKostenSchatting) { }
                    }));
            }
            // The table goes into the section through its Elements list rather than AddElement,
            // the call used for the write-down tables.
            section.Elements.Add(table2);

            // The provisions continuation goes in its own section, which does not start on a new
            // page.
            section = doc.NewSection(onNewPage: false);

            // Five columns and a single header row: the three identifying columns, the increase in
            // exempt provisions and the justification text.
            var continuedTabel2 = new Table(PrintUtils.AddVervolgTabel(Aangifte2043Txt_g.ProvisionsRisksExpensesSection), continued: false)
            {
                Columns = new List<TableColumn> 
                { 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnAangifteRubriek(), 
                    new TableColumnOmschrijving() 
                },
                Rows = new List<TableRow>
                {
                    new TableRow
                    (new List<ITableCell>
                        { 
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExemptionCategoryDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.ExpenseTypeDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(BiztaxTypedDimensions.WriteDownDebtClaimTypedDimension) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.IncreaseExemptProvisionRisksExpenses) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                            new TableCellOmschrijving(Aangifte2043Txt_g.JustificationExemptProvision) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                        })
                }
            };

            // Same source and order as the provisions table, so rows line up one-to-one with it.
            foreach (var row in Bijlage.Table2.Rows)
            {
                // The identifying cells repeat those of the provisions table. The increase amount
                // and the justification text fill the two remaining columns.
                continuedTabel2.Rows.Add(new TableRow
                (new List<ITableCell>
                    {
                        new TableCellInputText(enumHelper.Translate(row.VrijstellingsCategorie), TextType.Regular, 1),
                        new TableCellInputText(enumHelper.Translate(row.AardKosten), TextType.Regular, 1),
                        new TableCellInputText(row.AanslagjaarVolgNummer, TextType.Regular, 1),
                        new TableCellInputNumeric(row.VerhogingVrijgesteldeVoorziening) { },
                        new TableCellInputText(row.VerantwoordingVrijgestldeVoorziening, TextType.Regular, 1)
                    }));
            }
            // Like the provisions table, this one gets no total row.
            section.Elements.Add(continuedTabel2);

            // This loop sets the title on the four sections created above only; sections that
            // existed before this method was called keep their own.
            for (var i = eersteSectie; i < doc.Sections.Count; i++)
            {
                // The four sections share this one title, so a change here affects every part of
                // the appendix.
                doc.Sections[i].SectionTitle = "204.3";
            }
        }
    }
}
