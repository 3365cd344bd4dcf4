/*
 * Builds rows for a printed table that shows an amount for Aangever and, when the table is for a
 * married couple, also for Partner and a combined column. The constructor records the married flag
 * and sets the column-list and header delegates on the base TableCreater. Every row builder then
 * branches on that flag, so each row fits four columns when married and two otherwise. Amount
 * cells are multiplied by the caller's scale, and rows for empty values or concepts are dropped
 * when skipEmpty is set. Single-value builders put their amount in the last column, while
 * per-person builders either disable the combined column or fill it with a caller-supplied total.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;
using RalnoTia.Core.Core;
using RalnoTia.Core.Translations;

// ReSharper disable VirtualMemberCallInContructor

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public class TableAangeverPartnerSamen : TableCreater
    {
        /// <summary>
        /// Set once in the constructor and read by every builder to choose between the four-column
        /// and two-column layouts, so it must match the columns chosen there.
        /// </summary>
        private readonly bool _isGehuwd;

        public TableAangeverPartnerSamen(bool isGehuwd, bool showHeader = true)
        {
            _isGehuwd = isGehuwd;

            // Married: the description plus three amount columns for Aangever, Partner and the
            // combined total; otherwise the description plus one amount column.
            if (isGehuwd)
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek(),
                    new TableColumnAangifteRubriek()
                };
            }
            else
            {
                GetTableColumns = () => new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek()
                };
            }


            // With showHeader false, the header delegate points straight at the base Nothing
            // method instead of building a row.
            if (showHeader)
                GetHeader = () => GetHeaderRow(TextResource.Text1352, TextResource.Text493, TextResource.Text494, TextResource.Text1942);
            else
                GetHeader = Nothing;
        }

        /// <summary>
        /// Builds one label cell per column. The partner and samen texts are used only in the
        /// married layout; the unmarried row has just the description and Aangever labels.
        /// </summary>
        public virtual TableRow GetHeaderRow(string omschrijving, string aangever, string partner, string samen)
        {
            if (_isGehuwd)
            {
                return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        CellType = CellType.BijlageTableHeaderCell
                    },
                    new TableCellOmschrijving(aangever)
                    {
                        TextAlign = TextAlign.Center,
                        ColumnSpan = 1,
                        CellType = CellType.BijlageTableHeaderCell
                    },
                    new TableCellOmschrijving(partner)
                    {
                        TextAlign = TextAlign.Center,
                        ColumnSpan = 1,
                        CellType = CellType.BijlageTableHeaderCell
                    },
                    new TableCellOmschrijving(samen)
                    {
                        TextAlign = TextAlign.Center,
                        ColumnSpan = 1,
                        CellType = CellType.BijlageTableHeaderCell
                    }
                });
            }

            // In the unmarried header, the description cell uses DocumentTableHeaderCell, while
            // the Aangever label, like all married header cells, uses BijlageTableHeaderCell.
            return new TableRow(new List<ITableCell>
            {
                new TableCellOmschrijving(omschrijving)
                {
                    CellType = CellType.DocumentTableHeaderCell
                },
                new TableCellOmschrijving(aangever)
                {
                    TextAlign = TextAlign.Center,
                    ColumnSpan = 1,
                    CellType = CellType.BijlageTableHeaderCell
                }
            });
        }

        protected virtual TableRow AddRow(string omschrijving)
        {
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        // Spans the full width: four columns when married, two otherwise.
                        ColumnSpan = _isGehuwd ? 4 : 2
                    }
                }
            };
        }

        /// <summary>
        /// Places a single amount in the last column by letting the description span every column
        /// before it. When married it spans three, so the value sits under the combined heading;
        /// otherwise it spans one. Example: value 400 with scale 0.5 prints 200.
        /// </summary>
        protected virtual TableRow AddTotaalRow(string omschrijving, double value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            // With skipEmpty, the row is replaced by the base Nothing result whenever IsEmptyValue
            // reports the value empty; pass skipEmpty false to print zero totals.
            if (skipEmpty && IsEmptyValue(value))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            var nrColumn = _isGehuwd ? 3 : 1;

            return new TableRow()
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = numericType,
                        ColumnSpan = nrColumn
                    },
                    new TableCellInputNumeric(value * scale)
                    {
                        TextType = textType
                    },
                },
            };
        }

        /// <summary>
        /// Prints per-person amounts with the combined column disabled. With zeroAsEmpty, an amount
        /// that IsEmptyValue reports empty becomes a blank text cell instead of a printed number;
        /// that test uses the unscaled value.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, Core.Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0, bool zeroAsEmpty = false)
        {
            if (skipEmpty && IsEmptyConcept(concept))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            ITableCell aCel = new TableCellInputNumeric(concept.Aangever.Value * scale)
            {
                TextType = textType
            };

            if (zeroAsEmpty && IsEmptyValue(concept.Aangever.Value))
            {
                aCel = new TableCellInputText(string.Empty, TextType.Regular, 1);
            }

            // Partner's value is read only in the married layout, so an unmarried table shows
            // Aangever alone.
            if (_isGehuwd)
            {
                ITableCell pCel = new TableCellInputNumeric(concept.Partner.Value * scale)
                {
                    TextType = textType
                };

                if (zeroAsEmpty && IsEmptyValue(concept.Partner.Value))
                {
                    pCel = new TableCellInputText(string.Empty, TextType.Regular, 1);
                }

                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving)
                        {
                            IdentLvl = identlvl,
                            TextType = numericType
                        },
                        aCel,
                        pCel,
                        new TableCellInputDisabled()
                        {
                            TextType = textType
                        }
                    },
                };
            }
                       
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = numericType
                    },
                    aCel
                },
            };
        }
        
        /// <summary>
        /// Same layout as AddTotaalRow: the description spans three columns when married, so the
        /// value lands under the combined heading, and one column otherwise.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, double value, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyValue(value))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            if (_isGehuwd)
            {
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving)
                        {
                            IdentLvl = identlvl,
                            TextType = numericType,
                            ColumnSpan = 3
                        },
                        new TableCellInputNumeric(value * scale)
                        {
                            TextType = textType
                        }
                    },
                };
            }

            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = numericType,
                        ColumnSpan = 1,
                    },
                    new TableCellInputNumeric(value * scale)
                    {
                        TextType = textType
                    }
                },
            };
        }

        /// <summary>
        /// Prints two given texts instead of amounts and has no empty check. Each text cell's
        /// initializer sets TextType from isTotal after construction. align is applied only in the
        /// married layout; no TextAlign is set on the unmarried Aangever cell.
        /// </summary>
        protected virtual TableRow AddRow(string omschrijving, string aangever, string partner, bool isTotal = false, int identlvl = 0, TextAlign align = TextAlign.Center)
        {
            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            if (_isGehuwd) 
                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving)
                        {
                            IdentLvl = identlvl,
                            TextType = numericType,
                            ColumnSpan = 1
                        },
                        new TableCellInputText(aangever, TextType.Regular, 1)
                        {
                            TextType = textType,
                            TextAlign = align
                        },
                        new TableCellInputText(partner, TextType.Regular, 1)
                        {
                            TextType = textType,
                            TextAlign = align
                        },
                        new TableCellInputDisabled()
                        
                    },
                };

            return new TableRow
            {
                Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving)
                        {
                            IdentLvl = identlvl,
                            TextType = numericType,
                            ColumnSpan = 1
                        },
                        new TableCellInputText(aangever, TextType.Regular, 1)
                        {
                            TextType = textType
                        }
                    },
            };
        }

        /// <summary>
        /// Formats each scaled percentage as text with the 00.00 pattern, using the current
        /// culture's decimal separator. For example, 5.5 prints as 05.50 %, a fraction of 0.055
        /// with scale 100 prints the same, and 123.4 prints as 123.40 %. Zero values are not
        /// blanked, so 0 prints as 00.00 %.
        /// </summary>
        protected virtual TableRow AddRowPct(string omschrijving, Core.Concept concept, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0)
        {
            if (skipEmpty && IsEmptyConcept(concept))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            if (_isGehuwd)
            {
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
                        new TableCellInputText($"{concept.Aangever.Value * scale:00.00} %")
                        {
                            TextType = textType,
                            TextAlign = TextAlign.Right
                        },
                        new TableCellInputText($"{concept.Partner.Value * scale:00.00} %")
                        {
                            TextType = textType,
                            TextAlign = TextAlign.Right
                        },
                        new TableCellInputDisabled()
                        {
                            TextType = textType
                        }
                    }
                };
            }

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
                    new TableCellInputText($"{concept.Aangever.Value * scale:00.00} %")
                    {
                        TextType = textType,
                        TextAlign = TextAlign.Right
                    }
                }
            };
        }

        /// <summary>
        /// Like AddRow with a concept, but the combined column shows samen, scaled like the other
        /// amounts. samen comes from the caller and is not derived from the two values here. The
        /// skip check looks only at the concept, so a non-zero samen is dropped when the concept is
        /// empty.
        /// </summary>
        protected virtual TableRow AddRowWithTotal(string omschrijving, Core.Concept concept, double samen, double scale = 1, bool isTotal = false, bool skipEmpty = true, int identlvl = 0, bool zeroAsEmpty = false)
        {
            if (skipEmpty && IsEmptyConcept(concept))
                return Nothing();

            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            // The numeric style is passed as CreateRow's textType, so it styles the description,
            // while the text style styles the amount cells.
            return CreateRow(omschrijving, concept, samen, scale, identlvl, numericType, textType, zeroAsEmpty);
        }

        /// <summary>
        /// emptyZero blanks a person's amount just as zeroAsEmpty does in AddRow, but the samen
        /// cell is always printed as a number. For example, Aangever 0, Partner 300 and samen 300
        /// with emptyZero give blank, 300, 300.
        /// </summary>
        protected virtual TableRow CreateRow(string omschrijving, Core.Concept concept, double samen, double scale, int identlvl, TextType textType, TextType textTypeRubriek, bool emptyZero)
        {
            ITableCell aCel = new TableCellInputNumeric(concept.Aangever.Value * scale)
            {
                TextType = textTypeRubriek
            };

            if (emptyZero && IsEmptyValue(concept.Aangever.Value))
            {
                aCel = new TableCellInputText(string.Empty, TextType.Regular, 1);
            }

            if (_isGehuwd)
            {
                ITableCell pCel = new TableCellInputNumeric(concept.Partner.Value * scale)
                {
                    TextType = textTypeRubriek
                };

                if (emptyZero && IsEmptyValue(concept.Partner.Value))
                {
                    pCel = new TableCellInputText(string.Empty, TextType.Regular, 1);
                }

                return new TableRow
                {
                    Cells = new List<ITableCell>
                    {
                        new TableCellOmschrijving(omschrijving)
                        {
                            IdentLvl = identlvl,
                            TextType = textType
                        },
                        aCel,
                        pCel,
                        new TableCellInputNumeric(samen*scale){
                            TextType = textTypeRubriek, 
                        }
                    },
                };
            }

            // Unmarried tables ignore Partner and samen and print only the description and the
            // Aangever amount.
            return new TableRow
            {
                Cells = new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving)
                    {
                        IdentLvl = identlvl,
                        TextType = textType
                    },
                    aCel
                },
            };
        }
    }
}
