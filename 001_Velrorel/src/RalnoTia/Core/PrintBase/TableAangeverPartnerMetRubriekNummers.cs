/*
 * Builds rows for a printed table that sets Aangever and Partner figures side by side, each figure
 * paired with a cell holding its rubric number. The constructor stores the column layout and the
 * header as delegates on the base table. Every row builder then emits cells in the same order:
 * description, then number and value for Aangever, then number and value for Partner. When
 * skipEmpty is set, rows for empty concepts are dropped. The formula row puts its computed value
 * under only one of the two people.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Translations;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAangeverPartnerMetRubriekNummers : TableAangeverMetRubriekNummer
    {
        /// <summary>
        /// Read by the single-cell heading row to choose its column span, so it must agree with the
        /// layout chosen in the constructor.
        /// </summary>
        public bool IsGehuwd { get; set; }

        /// <summary>
        /// Only a married table replaces the column list; otherwise the base class's
        /// GetTableColumns is left as it is. The header is stored as a delegate, so its texts are
        /// fetched when the header is requested rather than here.
        /// </summary>
        public TableAangeverPartnerMetRubriekNummers(bool isGehuwd, bool hasHeaders = true)
        {
            IsGehuwd = isGehuwd;

            if (IsGehuwd)
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnRubriekNummers(),
                    new TableColumnAangifteRubriek()
                };
            }
            if (hasHeaders)
                GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493, TextResource.Text494);
            else
            {
                GetHeader = () => Nothing();
            }
        }

        /// <summary>
        /// The first header cell covers the description column. The Aangever and Partner labels
        /// each span two columns, one over the rubric number and one over the amount, which gives
        /// five columns in all.
        /// </summary>
        public TableRow GetHeaderRow(string omschrijving, string aangever, string partner)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(omschrijving){
                    CellType = CellType.BijlageTableHeaderCell},
                new TableCellOmschrijving(aangever){
                    TextAlign = TextAlign.Center,
                    ColumnSpan = 2,
                    CellType = CellType.BijlageTableHeaderCell},
                new TableCellOmschrijving(partner){
                    TextAlign = TextAlign.Center,
                    ColumnSpan = 2,
                    CellType = CellType.BijlageTableHeaderCell}
            });
        }

        /// <summary>
        /// Chooses the styles from isTotal and hands off to the five-cell builder. The numeric
        /// style goes to that builder's first style parameter, which styles the description, and
        /// the text style goes to the number cells.
        /// </summary>
        protected override TableRow AddRow(string omschrijving, Core.Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            return AddRow(omschrijving, concept, scale, identlvl, numericType, textType);
        }

        protected override TableRow AddRow(string omschrijving)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        // Spans every column, so a heading line takes the full width: five
                        // when married, three otherwise.
                        ColumnSpan = IsGehuwd ? 5 : 3
                    }
                }
            };
        }

        /// <summary>
        /// A rubric number is printed only when its value is not empty, so a zero amount gets a
        /// blank number cell. Both amounts are multiplied by scale, e.g. a value of 1250 with scale
        /// 0.01 prints 12.5. The row has five cells whatever IsGehuwd holds.
        /// </summary>
        protected TableRow AddRow(string omschrijving, Core.Concept concept, double scale, int identlvl, TextType textType, TextType textTypeRubriek)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {

                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = textType
                    },

                    new TableCellRubriekNummers(IsEmptyValue(concept.Aangever.Value) ? string.Empty : concept.Aangever.GetRubriekNummer)
                    {
                        TextType = textTypeRubriek
                    },
                    new TableCellInputNumeric( concept.Aangever.Value * scale)
                    {
                        TextType = textTypeRubriek
                    },
                    new TableCellRubriekNummers(IsEmptyValue(concept.Partner.Value) ? string.Empty : concept.Partner.GetRubriekNummer)
                    {
                        TextType = textTypeRubriek
                    },
                    new TableCellInputNumeric(concept.Partner.Value * scale)
                    {
                        TextType = textTypeRubriek
                    },

                },
            };
        }

        /// <summary>
        /// Same cell order as AddRow, but the amounts go into percentage cells; the description
        /// takes the numeric style and the other four cells take the text style.
        /// </summary>
        protected override TableRow AddPctRow(string omschrijving, Core.Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = numericType
                        ,
                    },
                    new TableCellRubriekNummers(IsEmptyValue(concept.Aangever.Value) ? string.Empty : concept.Aangever.GetRubriekNummer)
                    {
                        TextType = textType
                    },
                    new TableCellInputPercentage(concept.Aangever.Value * scale)
                    {
                        TextType = textType
                    },
                    new TableCellRubriekNummers(IsEmptyValue(concept.Partner.Value) ? string.Empty : concept.Partner.GetRubriekNummer)
                    {
                        TextType = textType
                    },
                    new TableCellInputPercentage(concept.Partner.Value * scale)
                    {
                        TextType = textType
                    }
                }
            };
        }

        /// <summary>
        /// Puts the formula built from basis and pct in the description column and places value
        /// under either Aangever or Partner. The other person's two cells are disabled so the row
        /// still fills five columns.
        /// </summary>
        protected virtual TableRow CreateFormulaRowOnlyAangeverOrPartner(double basis, double pct, double value, bool isAangever)
        {
            // A zero value yields an empty row rather than the skipped-row result the other
            // builders return.
            if (value == 0)
                return new TableRow();

            if (isAangever)
            {
                return new TableRow(new List<ITableCell>()
                {
                    new TableCellInputSimpleFormula(basis, pct*10d){TextAlign = TextAlign.Right},
                    new TableCellRubriekNummers(""),
                    new TableCellInputNumeric(value),
                    new TableCellInputDisabled(),
                    new TableCellInputDisabled()
                });
            }

            // Partner case: the disabled Aangever cells come first, then the empty rubric number
            // and the value.
            return new TableRow(new List<ITableCell>()
            {
                new TableCellInputSimpleFormula(basis, pct * 10d){TextAlign = TextAlign.Right},
                new TableCellInputDisabled(),
                new TableCellInputDisabled(),
                new TableCellRubriekNummers(""),
                new TableCellInputNumeric(value)
            });
        }
    }
}
