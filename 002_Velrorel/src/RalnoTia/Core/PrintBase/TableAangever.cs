/*
 * Builds the rows and column layouts for printed declaration tables in three layouts: a base with
 * two columns (a description and one value column), a four-column basis/calculation layout, and a
 * three-column layout that adds a rubriek number column. Each constructor assigns GetTableColumns,
 * and where used GetHeader, as lambdas that build new column and header objects each time they are
 * invoked. The AddRow overloads drop empty values when skipEmpty is set, map isTotal to text
 * styles through GetTextType and GetNumericType, and then call the virtual CreateRow overloads.
 * Subclasses override CreateRow and AddRow(string), so base AddRow calls use the subclass cell
 * layout wherever an override exists.
 */
using System;
using System.Collections.Generic;
using Velrorel.Printing.Elements;
using Velrorel.Printing;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;
using CellType = Velrorel.Printing.Elements.CellType;

namespace RalnoTia.Core.PrintBase {
    /// <summary>
    /// ComVisible(true) exposes this class's public members to COM clients, which is why the
    /// derived classes repeat the attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TableAangever : TableCreater {

        /// <summary>
        /// Sets the two-column layout: a description column followed by a single aangifte rubriek
        /// column, which every row built by this class must fill.
        /// </summary>
        public TableAangever() {
            // The lambda runs again on each call, so each caller gets its own new list of column
            // objects.
            GetTableColumns = () => new List<TableColumn> {
                new TableColumnOmschrijving(),
                new TableColumnAangifteRubriek()
            };
        }

        /// <summary>
        /// Returns whatever the inherited EmptyRow builds; subclasses can override this to change
        /// the blank row.
        /// </summary>
        protected virtual TableRow AddRow() {
            return EmptyRow();
        }

        /// <summary>
        /// Section-style row: one description cell spanning both columns at indent 0. A call with
        /// only a string binds to this overload rather than the one with an optional isTotal,
        /// because C# prefers the candidate that needs no default arguments.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving) {
            TableRow row = new TableRow
                               {
                                   Cells =
                                       new List<ITableCell>
                                           {
                                               new TableCellOmschrijving(omschrijving)
                                                   {
                                                       ColumnSpan = 2 , IdentLvl = 0 
                                                   }
                                           }
                                              
                               };
            return row;
        }

        /// <summary>
        /// Same single-cell row as AddRow(string), but it can be bolded for totals. Reach it only
        /// by passing isTotal explicitly, e.g. AddRow("Totaal", true).
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, bool isTotal = false) {
            TextType textType = TextType.Regular;

            // Regular is the default, and only a true isTotal switches the text to Bold.
            if (isTotal) textType = TextType.Bold;

            TableRow row = new TableRow
            {
                Cells =
                    new List<ITableCell>
                        {
                           new TableCellOmschrijving(omschrijving)
                               {
                                   ColumnSpan = 2, IdentLvl = 0, TextType = textType
                               }
                        }
                               
            };
            return row;
        }

        /// <summary>
        /// Spanning row like AddRow(string) but with a caller-chosen indent level; identLvl 0 gives
        /// the same layout as the unindented form.
        /// </summary>
        protected virtual TableRow AddRowIdent(string omschrijving, int identLvl = 0) {
            TableRow row = new TableRow
            {
                Cells =
                    new List<ITableCell>
                        {
                           new TableCellOmschrijving(omschrijving)
                               {
                                   ColumnSpan = 2, IdentLvl = identLvl
                               }
                        }

            };
            return row;
        }

        /// <summary>
        /// Numeric row with a rubriek label. With skipEmpty true (the default), an empty value
        /// yields Nothing() instead of a row. The rubriek is passed on to CreateRow, where the base
        /// layout ignores it and TableAangeverMetRubriekNummer prints it in its own column.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, string rubriek, double value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            // The empty check runs before any styling, so a skipped row costs no cell creation.
            if (skipEmpty && IsEmptyValue(value)) return Nothing();

            // Text styles come from isTotal: one style for the numeric cell and one for the
            // description.
            TextType numericType = GetNumericType(isTotal);

            TextType textType = GetTextType(isTotal);     
            // Dispatches virtually, so a subclass override of the seven-argument CreateRow decides
            // the final cell layout.
            return CreateRow(omschrijving, rubriek, value, scale, identlvl, textType, numericType);
        }

        /// <summary>
        /// Row fed by a Concept: emptiness is judged on the whole concept by IsEmptyConcept, while
        /// the printed number is concept.Aangever.Value.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            // Must run before concept.Aangever.Value is read, because a skipped concept never
            // reaches that access.
            if (skipEmpty && IsEmptyConcept(concept)) return Nothing();

            TextType numericType = GetNumericType(isTotal);

            TextType textType = GetTextType(isTotal);  
            // No rubriek is known for a Concept, so an empty string goes in its place.
            return CreateRow(omschrijving, string.Empty, concept.Aangever.Value, scale, identlvl, textType, numericType);
        }

        /// <summary>
        /// Row fed by a Context, which supplies both the value and the rubriek number, so this
        /// overload fills a rubriek column in subclasses that have one.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, Context context, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            if (skipEmpty && IsEmptyValue(context.Value)) return Nothing();

            TextType numericType = GetNumericType(isTotal);

            TextType textType = GetTextType(isTotal);
            // context.GetRubriekNummer is read as a property and passed unchanged as the rubriek
            // label.
            return CreateRow(omschrijving, context.GetRubriekNummer, context.Value, scale, identlvl, textType, numericType);
        }

        /// <summary>
        /// Concept form of the percentage row: it casts the concept's Aangever value to double and
        /// defers all checks and layout to the double overload.
        /// </summary>
        protected virtual TableRow AddPctRow(string omschrijving, Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
            // The concept itself is not checked for emptiness here; only the resulting pct value
            // goes through IsEmptyValue in the overload.
            return AddPctRow(omschrijving, (double)concept.Aangever.Value, scale, isTotal, skipEmpty, identlvl);          
        }

        /// <summary>
        /// Percentage row: the description cell keeps its default span of 1 next to a percentage
        /// cell holding pct * scale. For example, pct 0.21 with scale 100 stores 21.
        /// </summary>
        protected virtual TableRow AddPctRow(string omschrijving, double pct, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            // Skips the row when skipEmpty is set and IsEmptyValue reports the percentage empty.
            if (skipEmpty && IsEmptyValue(pct)) return Nothing();

            TextType numericType = GetNumericType(isTotal);
            TextType textType = GetNumericType(isTotal);

            // Two cells, one per column of the base layout.
            return new TableRow
                 {
                     Cells =
                         new List<ITableCell>
                             {
                                new TableCellOmschrijving(omschrijving)
                                    {
                                        IdentLvl = identlvl, TextType = textType
                                    },
                                new TableCellInputPercentage(pct * scale)
                                    {
                                        TextType = numericType
                                    }
                             }
                 };
        }

        /// <summary>
        /// Row with a free-text value instead of a number; a null or empty string counts as empty.
        /// </summary>
        protected virtual TableRow AddRowStringValue(string omschrijving, string value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identLvl = 0) {

            // string.IsNullOrEmpty treats null and "" alike, so either is skipped when skipEmpty
            // is true. A whitespace-only string still produces a row.
            if (skipEmpty && string.IsNullOrEmpty(value)) return Nothing();

            TextType textType = GetTextType(isTotal);
            TextType numericType = GetNumericType(isTotal);

            // The text cell is right-aligned and given the numeric style, so it lines up with the
            // number cells in the value column.
            return new TableRow
                 {
                     Cells =
                         new List<ITableCell>
                             {
                                new TableCellOmschrijving(omschrijving)
                                    {
                                        IdentLvl = identLvl, TextType = textType
                                    },
                                new TableCellInputText(value)
                                    {
                                        TextType = numericType, TextAlign = TextAlign.Right
                                    }
                             }
                 };
        }

        /// <summary>
        /// Plain numeric row with no rubriek. Subclasses may override it;
        /// TableAangeverBasisBerekening does, to widen the description.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, double value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            if (skipEmpty && IsEmptyValue(value)) return Nothing();

            TextType textType = GetTextType(isTotal);

            TextType numericType = GetNumericType(isTotal);
            // An empty rubriek means a subclass that prints rubriek numbers shows a blank label
            // for this row.
            return CreateRow(omschrijving, string.Empty, value, scale, identlvl, textType, numericType);
        }

        /// <summary>
        /// Date row: builds a description cell and a date cell through the DateTime CreateRow, with
        /// no emptiness check on the date.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, DateTime value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
            TextType textType = GetTextType(isTotal);

            TextType numericType = GetNumericType(isTotal);
            return CreateRow(omschrijving, string.Empty, value, identlvl, textType, numericType);
        }

        /// <summary>
        /// Boolean row: every call yields a description cell and a boolean cell through the bool
        /// CreateRow.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, bool value, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
            TextType textType = GetTextType(isTotal);

            TextType numericType = GetNumericType(isTotal);
            return CreateRow(omschrijving, string.Empty, value, identlvl, textType, numericType);
        }

        /// <summary>
        /// Integer row: skipped through IsEmptyValue when skipEmpty is true, otherwise built by the
        /// int CreateRow with an empty rubriek.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, int value, bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {
            if (skipEmpty && IsEmptyValue(value)) return Nothing();

            TextType textType = GetTextType(isTotal);

            TextType numericType = GetNumericType(isTotal);
            // The style arguments are given in the order numericType, textType, which CreateRow
            // receives as textType, textTypeRubriek.
            return CreateRow(omschrijving, string.Empty, value, identlvl, numericType, textType);
        }

        /// <summary>
        /// Builds a description cell and a TableCellInputDate; rubriekNummer is accepted to keep
        /// the overload family uniform but is not placed in any cell.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, DateTime value, int identlvl, TextType textType, TextType textTypeRubriek) {
          
            return new TableRow
            {
                Cells =
                    new List<ITableCell>
                        {
                          new TableCellOmschrijving(omschrijving)
                              {
                                  IdentLvl = identlvl, TextType = textType
                              },
                          new TableCellInputDate(value)
                              {
                                  TextType = textTypeRubriek
                              }                
                        }
            };
        }

        /// <summary>
        /// Builds a description cell and a TableCellInputBool; the description takes textType and
        /// the value takes textTypeRubriek.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, bool value, int identlvl, TextType textType, TextType textTypeRubriek) {

            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType
                                                                                                                  },
                                                                      new TableCellInputBool(value) {
                            TextType = textTypeRubriek
                        }                }};
        }

        /// <summary>
        /// Base integer layout with two cells. TableAangeverMetRubriekNummer overrides it to insert
        /// a rubriek number cell between them.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, int value, int identlvl, TextType textType, TextType textTypeRubriek) {

            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType
                                                                                                                  },
                                                                      new TableCellInputInt(value) {
                            TextType = textTypeRubriek
                        }                }};
        }

        /// <summary>
        /// Base numeric layout: a description cell and a numeric cell holding value * scale;
        /// rubriekNummer is not shown here. For example, value 1500 with scale 0.001 stores 1.5.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, string rubriekNummer, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek) {

            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType
                                                                                                                  },
                                                                      new TableCellInputNumeric(value*scale) {
                            TextType = textTypeRubriek
                        }                }};
        }
    }

    /// <summary>
    /// Four-column layout: a description followed by three aangifte rubriek columns, used for rows
    /// showing a basis amount, a calculated amount and a trailing blank cell.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TableAangeverBasisBerekening : TableAangever {

        /// <summary>
        /// showHeader controls whether GetHeader is assigned; when false, no header delegate is set
        /// by this constructor.
        /// </summary>
        public TableAangeverBasisBerekening(bool showHeader = false) {
            // Replaces the two-column list set by the base constructor, which runs first, so every
            // row from this class must span four columns in total.
            GetTableColumns = () => new List<TableColumn> {
                new TableColumnOmschrijving(),
                new TableColumnAangifteRubriek(),
                new TableColumnAangifteRubriek(),
                new TableColumnAangifteRubriek()
            };

            // Header text comes from TextResource, so the labels follow the active translation
            // resources.
            if (showHeader)
                GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493);
        }

        /// <summary>
        /// Header row for the four columns: the description spans 3 columns and the centered
        /// aangever label takes the last one, adding up to 4.
        /// </summary>
        public TableRow GetHeaderRow(string omschrijving, string aangever) {
            return new TableRow(
                new List<ITableCell> {
                                         new TableCellOmschrijving(omschrijving) {
                                                                                     ColumnSpan = 3,
                                                                                     CellType = CellType.BijlageTableHeaderCell
                    },
                    new TableCellOmschrijving(aangever)
                        {
                            TextAlign = TextAlign.Center,
                            ColumnSpan = 1,
                            CellType = CellType.BijlageTableHeaderCell
                        }
                });
        }

        /// <summary>
        /// Section row widened to all four columns; without this override the base span of 2 would
        /// leave the row short of the table width.
        /// </summary>
        protected override TableRow AddRow(string omschrijving) {
            TableRow row = new TableRow
                               {
                                   Cells =
                                       new List<ITableCell>
                                           {
                                               new TableCellOmschrijving(omschrijving)
                                                   {
                                                       ColumnSpan = 4
                                                   },
                                           }
                               };
            return row;
        }

        /// <summary>
        /// Row with both a basis and a calculated amount, each multiplied by scale, followed by a
        /// blank text cell in the numeric style.
        /// </summary>
        protected TableRow AddRowBasisBerekening(string omschrijving, double basis, double berekening, double scale = 1,
                                                 bool isTotal = false, bool skipEmpty = true, int identlvl = 0) {

            TextType textType = GetTextType(isTotal);

            // When the basis is empty, its cell is merged into the description instead of printing
            // an empty number.
            if (IsEmptyValue(basis)) {

                // Spans here are 2 + 1 + 1 = 4, matching the four columns.
                return new TableRow
                {
                    Cells =
                        new List<ITableCell>
                            {
                               new TableCellOmschrijving(omschrijving)
                                   {
                                       // ColumnSpan 2 covers the description column and the basis
                                       // column that would otherwise hold the missing basis.
                                       IdentLvl = identlvl, TextType = textType, ColumnSpan = 2
                                   },
                                  
                                new TableCellInputNumeric(berekening*scale),
                                new TableCellInputText(string.Empty)
                                    {
                                        TextType = GetNumericType(isTotal)
                                    }
                            }
                };
            }

            // Regular case: 1 + 1 + 1 + 1 cells. For example, basis 1000, berekening 210 and scale
            // 1 print 1000 and 210 in the first two rubriek columns.
            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      // The description keeps span 1 so that the basis
                                                                                                                      // amount gets its own column.
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType,
                                                                                                                      ColumnSpan
                                                                                                                          =
                                                                                                                          1
                                                                                                                  },
                                                                      new TableCellInputNumeric(basis*scale),
                                                                      new TableCellInputNumeric(berekening*scale),
                                                                      new TableCellInputText(string.Empty) {
                                 TextType
                                     =
                                     GetNumericType
                                         (
                                             isTotal
                                         )
                        }                           }};
        }

        /// <summary>
        /// Override that gives a plain numeric row the four-column layout by calling the local
        /// six-argument CreateRow instead of the inherited one.
        /// </summary>
        protected override TableRow AddRow(string omschrijving, double value, double scale = 1, bool isTotal = false,
                                           bool skipEmpty = true, int identlvl = 0) {

            if (skipEmpty && IsEmptyValue(value)) return Nothing();

            // Styles are computed inline with the same isTotal mapping as the base overloads.
            return CreateRow(omschrijving, value, scale, identlvl, GetTextType(isTotal), GetNumericType(isTotal));
        }

        /// <summary>
        /// A separate overload, not an override (it has no rubriekNummer parameter), so only
        /// callers in this class reach it.
        /// </summary>
        protected TableRow CreateRow(string omschrijving, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek) {

            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      // ColumnSpan 3 plus the single value cell fills the
                                                                                                                      // four columns, putting the number in the last
                                                                                                                      // column.
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType,
                                                                                                                      ColumnSpan
                                                                                                                          =
                                                                                                                          3
                                                                                                                  },
                                                                      new TableCellInputNumeric(value*scale) {
                            TextType = textTypeRubriek
                        }                }};
        }
    }

    /// <summary>
    /// Three-column layout that shows a rubriek number between the description and the value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TableAangeverMetRubriekNummer : TableAangever {

        /// <summary>
        /// Unlike the basis/calculation layout, this constructor always sets a header.
        /// </summary>
        public TableAangeverMetRubriekNummer() {
            // The column order here must match the cell order in the CreateRow overrides below:
            // description, rubriek number, value.
            GetTableColumns = () => new List<TableColumn> {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers(),
                new TableColumnAangifteRubriek()
            };

            // Same translated header labels as the basis/calculation table, laid out for three
            // columns.
            GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493);
        }

        /// <summary>
        /// Header spans 1 + 2: the description column alone, then the centered aangever label over
        /// both the rubriek number and value columns.
        /// </summary>
        public TableRow GetHeaderRow(string omschrijving, string aangever) {
            return new TableRow(
                new List<ITableCell> {
                                         new TableCellOmschrijving(omschrijving) {
                                                                                     CellType = CellType.BijlageTableHeaderCell
                    },
                    new TableCellOmschrijving(aangever)
                        {
                            TextAlign = TextAlign.Center,
                            ColumnSpan = 2,
                            CellType = CellType.BijlageTableHeaderCell
                        } });
        }

        /// <summary>
        /// Section row spanning all three columns so that it fills the table width.
        /// </summary>
        protected override TableRow AddRow(string omschrijving) {
            TableRow row = new TableRow
                               {
                                   Cells =
                                       new List<ITableCell>
                                           {
                                               new TableCellOmschrijving(omschrijving)
                                                   {
                                                       // Three matches the column count set in the
                                                       // constructor.
                                                       ColumnSpan = 3
                                                   },
                                           }
                               };
            return row;
        }

        /// <summary>
        /// Integer layout with a rubriek cell. The base int AddRow always passes an empty rubriek,
        /// so that cell stays blank on that path.
        /// </summary>
        protected override TableRow CreateRow(string omschrijving, string rubriekNummer, int value, int identlvl, TextType textType, TextType textTypeRubriek) {

            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType
                                                                                                                  },
                                                                      new TableCellRubriekNummers(
                            IsEmptyValue(value) ? string.Empty : rubriekNummer) {
                                 TextType
                                     =
                                     textTypeRubriek
                        },
                        new TableCellInputInt(value) {
                            TextType = textTypeRubriek
                        }                }};
        }

        /// <summary>
        /// Numeric override reached through virtual dispatch from the base AddRow overloads, so
        /// rows built from a rubriek string or a Context show their rubriek number in the middle
        /// column.
        /// </summary>
        protected override TableRow CreateRow(string omschrijving, string rubriekNummer, double value, double scale, int identlvl, TextType textType, TextType textTypeRubriek) {

            // The rubriek cell is blanked when IsEmptyValue reports the value empty, which can
            // only happen on this path when skipEmpty is false. The value cell still holds value *
            // scale.
            return new TableRow {
                                       Cells =
                                           new List<ITableCell> {
                                                                      new TableCellOmschrijving(omschrijving) {
                                                                                                                      IdentLvl
                                                                                                                          =
                                                                                                                          identlvl,
                                                                                                                      TextType
                                                                                                                          =
                                                                                                                          textType
                                                                                                                  },
                                                                      new TableCellRubriekNummers(
                            IsEmptyValue(value) ? string.Empty : rubriekNummer) {
                                 TextType
                                     =
                                     textTypeRubriek
                        },
                        new TableCellInputNumeric(value*scale) {
                            TextType = textTypeRubriek
                        }                }};
        }
    }
}
