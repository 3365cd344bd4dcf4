/*
 * Lays out formula tables in five columns when married and four when single. The leading three
 * columns hold the description and, in formula rows, the basis-times-percentage cells, and the
 * last columns hold one result per person. The constructor runs the base constructor first and
 * then overwrites GetTableColumns and GetHeader, so the layout chosen here applies in both the
 * married and the single case. The row builders branch on IsGehuwd and leave out the partner cells
 * for singles. AddFormulaRow also blanks the slots of a married person whose basis is zero.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAangeverPartnerBasisFormula : TableAangeverPartner
    {
        public TableAangeverPartnerBasisFormula(bool isGehuwd, bool hadHeader = true) : base(isGehuwd, hadHeader)
        {
            IsGehuwd = isGehuwd;

            // Both branches replace what the base constructor installed: three description
            // columns, then one AangifteRubriek column per person.
            if (isGehuwd)
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnOmschrijving(),
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                };
            }
            else
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnOmschrijving(),
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek()

                };
            }

            // The delegate is reassigned so that it calls this class's GetHeaderRow, which matches
            // the four- or five-column layout, instead of the base three-column header.
            if (hadHeader)
                GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493, TextResource.Text494);
            else GetHeader = () => null;
        }


        /// <summary>
        /// This is a heading row with no amounts. The description alone spans every column (five
        /// when married, four when not), and no indent is applied.
        /// </summary>
        protected override TableRow AddRow(string omschrijving)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        ColumnSpan = IsGehuwd ? 5 : 4
                    }
                }
            };
        }

        /// <summary>
        /// Places basis amounts under the formula columns, not the result columns. When married,
        /// the row holds the description, the Aangever basis, the Partner basis, and then an empty
        /// cell spanning the two result columns. When single, the description spans two columns,
        /// followed by the basis and one empty result cell. There is no empty check, so a row is
        /// always returned.
        /// </summary>
        protected virtual TableRow AddRowBasis(string omschrijving, Concept basis, int identLvl)
        {
            if (!IsGehuwd)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){
                            IdentLvl = identLvl,
                            ColumnSpan = 2
                        },
                        new TableCellInputNumeric(basis.Aangever.Value, TextType.Regular),
                        new TableCellOmschrijving(string.Empty){ColumnSpan = 1}
                    }
                };
            }

            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        IdentLvl = identLvl
                    },
                    new TableCellInputNumeric(basis.Aangever.Value, TextType.Regular),
                    new TableCellInputNumeric(basis.Partner.Value, TextType.Regular),
                    new TableCellOmschrijving(string.Empty){ColumnSpan = 2}
                }
            };
        }

        /// <summary>
        /// This calls the virtual CreateRow, which this class overrides, so the result uses the
        /// wide layout.
        /// </summary>
        protected TableRow AddRow(string omschrijving, Concept concept, double scale = 1.0d, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept)) return null;

            var textTypeRubriek = GetNumericType(isTotal);
            var textType = GetTextType(isTotal);

            return CreateRow(omschrijving, concept, scale, identlvl, textType, textTypeRubriek);
        }

        /// <summary>
        /// The description spans the three leading columns so that the amounts land under the
        /// person headers. For singles, the partner amount is left out.
        /// </summary>
        protected override TableRow CreateRow(string omschrijving, Concept concept, double scale, int identlvl, TextType textType, TextType textTypeRubriek)
        {
            if (!IsGehuwd)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){
                            IdentLvl = identlvl,
                            TextType = textType,
                            ColumnSpan = 3

                        },
                        new TableCellInputNumeric(concept.Aangever.Value * scale, TextType.Regular)
                        {
                            TextType = textTypeRubriek
                        }
                    }
                };
            }
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        IdentLvl = identlvl,
                        TextType = textType,
                        ColumnSpan = 3

                    },
                    new TableCellInputNumeric(concept.Aangever.Value * scale, TextType.Regular)
                    {
                        TextType = textTypeRubriek
                    },
                    new TableCellInputNumeric(concept.Partner.Value * scale, TextType.Regular)
                    {
                        TextType = textTypeRubriek
                    }
                }
            };
        }

        /// <summary>
        /// The label spans the three leading columns so that the person titles sit above the result
        /// columns. Singles get no Partner title, and the partner argument is unused.
        /// </summary>
        public virtual TableRow GetHeaderRow(string omschrijving, string aangever, string partner)
        {
            if (!IsGehuwd)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){
                            ColumnSpan = 3,
                            CellType = CellType.BijlageTableHeaderCell
                        },
                        new TableCellOmschrijving(aangever){
                            TextAlign = TextAlign.Center,
                            CellType = CellType.BijlageTableHeaderCell
                        }
                    }
                };
            }

            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(omschrijving){
                    ColumnSpan = 3,
                    CellType = CellType.BijlageTableHeaderCell
                },
                new TableCellOmschrijving(aangever){
                    TextAlign = TextAlign.Center,
                    CellType = CellType.BijlageTableHeaderCell
                },
                new TableCellOmschrijving(partner){
                    TextAlign = TextAlign.Center,
                    CellType = CellType.BijlageTableHeaderCell
                }
            });
        }

        /// <summary>
        /// A plain basis and result are copied into both Aangever and Partner before the per-person
        /// zero checks run.
        /// </summary>
        public TableRow AddFormulaRow(string omschrijving, double basis, double pct, double result, bool skipEmpty = true)
        {
            return AddFormulaRow(omschrijving, Concept.CreateWithValues(basis, basis), pct, Concept.CreateWithValues(result, result), skipEmpty);
        }
        
        public TableRow AddFormulaRow(string omschrijving, Concept basis, double pct, Concept result, bool skipEmpty = true)
        {
            return AddFormulaRow(omschrijving, basis, Concept.CreateWithValues(pct, pct), result, skipEmpty);
        }
        
        /// <summary>
        /// The row is skipped only when skipEmpty is set and basis.Totaal() is zero. In the married
        /// layout, each person's basis-zero flag decides whose slots are blanked. If skipEmpty is
        /// false and both bases are zero, neither blanking branch matches and the full row is
        /// built.
        /// </summary>
        public TableRow AddFormulaRow(string omschrijving, Concept basis, Concept pct, Concept result, bool skipEmpty = true)
        {
            var isAangeverZero = basis.Aangever.Value == 0;
            var isPartnerZero = basis.Partner.Value == 0;

            if (skipEmpty && basis.Totaal() == 0) return null;

            // Each formula cell pairs the basis with the percentage multiplied by 10. A zero
            // percentage replaces that number with the "****" text while keeping the basis.
            ITableCell aangeverPct = new TableCellInputSimpleFormula(basis.Aangever.Value, pct.Aangever.Value * 10, TextType.Regular);
            if (pct.Aangever.Value == 0) aangeverPct = new TableCellInputSimpleFormula(basis.Aangever.Value, "****", TextType.Regular);

            ITableCell partnerPct = new TableCellInputSimpleFormula(basis.Partner.Value, pct.Partner.Value * 10, TextType.Regular);
            if (pct.Partner.Value == 0) partnerPct = new TableCellInputSimpleFormula(basis.Partner.Value, "****", TextType.Regular);

            // For singles, the description spans two columns, followed by the Aangever formula and
            // the Aangever result; partner values are ignored.
            if(!IsGehuwd)
            {
                return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){ColumnSpan = 2},
                    aangeverPct,
                    new TableCellInputNumeric(result.Aangever.Value, TextType.Regular)
                });
            }
            // Married with only the partner basis non-zero, for example Aangever 0 and Partner
            // 800: the Aangever formula and result slots become empty text cells.
            if (isAangeverZero && !isPartnerZero)
            {
                return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving),
                    new TableCellInputText(string.Empty, TextType.Regular, 1),
                    partnerPct,
                    new TableCellInputText(string.Empty, TextType.Regular, 1),
                    new TableCellInputNumeric(result.Partner.Value, TextType.Regular)
                });
            }
            if (isPartnerZero && !isAangeverZero)
            {
                return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving),
                    aangeverPct,
                    new TableCellInputText(string.Empty, TextType.Regular, 1),
                    new TableCellInputNumeric(result.Aangever.Value, TextType.Regular),
                    new TableCellInputText(string.Empty, TextType.Regular, 1)
                });
            }
            // This is reached when both bases are non-zero, or both are zero with skipEmpty off.
            // The formulas fill the second and third cells, and the results fill the fourth and
            // fifth.
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(omschrijving),
                aangeverPct,
                partnerPct,
                new TableCellInputNumeric(result.Aangever.Value, TextType.Regular),
                new TableCellInputNumeric(result.Partner.Value, TextType.Regular)
            });
        }
    }
    
}
