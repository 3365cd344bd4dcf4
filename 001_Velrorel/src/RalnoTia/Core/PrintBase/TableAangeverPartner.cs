/*
 * Builds print-table rows that show each amount for the Aangever and for the Partner side by side,
 * in a description column followed by one column per person. The constructor installs
 * GetTableColumns and GetHeader as lambdas, so the column set and the header row are built only
 * when those delegates are invoked. The row helpers read Concept.Aangever.Value and
 * Concept.Partner.Value, optionally multiply them by a scale, and return null for rows that should
 * be left out, so callers must accept null rows.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAangeverPartner : TableAangever
    {
        /// <summary>
        /// Stored so that layouts can branch on it later; TableAangeverPartnerBasisFormula reads it
        /// in its row builders to choose between four and five columns.
        /// </summary>
        public bool IsGehuwd { get; set; }

        public TableAangeverPartner(bool isGehuwd, bool hadHeader = true)
        {
            IsGehuwd = isGehuwd;

            // Only the married case replaces the column set here; when isGehuwd is false,
            // GetTableColumns keeps whatever value it held before this constructor ran.
            if (isGehuwd)
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                };
            }

            // With hadHeader false the delegate yields null rather than an empty row.
            if (hadHeader)
                GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493, TextResource.Text494);
            else GetHeader = () => null;
        }

        public virtual TableRow GetHeaderRow(string omschrijving, string aangever, string partner)
        {
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(omschrijving){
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
        /// This is a section label with no amounts: one description cell spans all three columns
        /// and is indented by identLvl.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, int identLvl = 0)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        ColumnSpan = 3,
                        IdentLvl = identLvl
                    }
                }
            };
        }

        /// <summary>
        /// Returns null when skipEmpty is set and IsEmptyConcept reports the concept empty. isTotal
        /// only picks the text styles; the cells come from the virtual CreateRow, so a subclass
        /// changes this layout by overriding CreateRow.
        /// </summary>
        protected TableRow AddRow(string omschrijving, Concept concept, double scale =1.0d, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept)) return null;

            var textTypeRubriek = GetNumericType(isTotal);
            var textType = GetTextType(isTotal);

            return CreateRow(omschrijving, concept, scale, identlvl, textType, textTypeRubriek);
        }

        /// <summary>
        /// This follows the same skip and style steps as AddRow with a concept, but it renders
        /// percentage cells and builds its layout here instead of going through CreateRow.
        /// </summary>
        protected virtual TableRow AddPctRow(string omschrijving, Concept concept, double scale = 1.0d, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept)) return null;

            var textType = GetTextType(isTotal);
            var textTypeRubriek = GetNumericType(isTotal);

            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        IdentLvl = identlvl,
                        TextType = textType
                    },
                    new TableCellInputPercentage(concept.Aangever.Value * scale, TextType.Regular) { TextType = textTypeRubriek },
                    new TableCellInputPercentage(concept.Partner.Value * scale, TextType.Regular) { TextType = textTypeRubriek }
                }
            };
        }

        /// <summary>
        /// Both amounts are multiplied by scale before display. For example, Aangever 200, Partner
        /// 50 and scale 0.5 show 100 and 25.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, Concept concept, double scale, int identlvl, TextType textType, TextType textTypeRubriek)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){
                        IdentLvl = identlvl,
                        TextType = textType
                    },
                    new TableCellInputNumeric(concept.Aangever.Value * scale, TextType.Regular) { TextType = textTypeRubriek },
                    new TableCellInputNumeric(concept.Partner.Value * scale, TextType.Regular) { TextType = textTypeRubriek }
                }
            };
        }

        /// <summary>
        /// Shows one person's amount and puts a disabled cell in the other column. Aangever is
        /// tested first, so when both amounts are non-zero the partner amount is not shown. For
        /// example, Aangever 0 and Partner 250 takes the second branch.
        /// </summary>
        protected virtual TableRow CreateRowOnlyAangeverOrPartner(string omschrijving, Concept concept)
        {
            // Aangever
            if (concept.Aangever.Value != 0)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){ColumnSpan = 1},
                        new TableCellInputNumeric(concept.Aangever.Value, TextType.Regular),
                        new TableCellInputDisabled()
                    }
                };
            }

            // Partner
            if (concept.Partner.Value != 0)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){ColumnSpan = 1},
                        new TableCellInputDisabled(),
                        new TableCellInputNumeric(concept.Partner.Value, TextType.Regular)
                    }
                };
            }

            // Alle bedragen zijn 0.
            return null;
        }

        /// <summary>
        /// This yes/no row has one boolean cell per person and no empty check, so it always returns
        /// a row.
        /// </summary>
        public virtual TableRow AddRow(string omschrijving, bool aangever, bool partner)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving),
                    new TableCellInputBool(aangever, TextType.Regular),
                    new TableCellInputBool(partner, TextType.Regular)
                }
            };
        }

        /// <summary>
        /// Replaces the two amounts with concept.Totaal() in a single numeric cell spanning both
        /// person columns, with total styling on both the description and the value.
        /// </summary>
        public virtual TableRow AddRowConceptTotal(string omschrijving, Concept concept, bool skipEmpty = true)
        {
            if (skipEmpty && IsEmptyConcept(concept)) return null;

            var textType = GetTextType(true);
            var textTypeRubriek = GetNumericType(true);

            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving) { TextType = textType },
                    new TableCellInputNumeric(concept.Totaal(), TextType.Regular) { TextType = textTypeRubriek,  ColumnSpan = 2 }
                }
            };
        }

        /// <summary>
        /// Emptiness is judged by Totaal() here. A zero Aangever selects the partner layout. Any
        /// other Aangever is shown with the partner column disabled, even when the partner amount
        /// is non-zero.
        /// </summary>
        public virtual TableRow AddRowOnlyAangeverOrPartner(string omschrijving, Concept concept)
        {
            if (concept.Totaal() == 0)
            {
                return null;
            }

            if (concept.Aangever.Value == 0)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving){ColumnSpan = 1},
                        new TableCellInputDisabled(),
                        new TableCellInputNumeric(concept.Partner.Value, TextType.Regular)
                    }
                };
            }
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving){ColumnSpan = 1},
                    new TableCellInputNumeric(concept.Aangever.Value, TextType.Regular),
                    new TableCellInputDisabled()
                }
            };
        }
        
    }
}
