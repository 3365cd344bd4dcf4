/*
 * Implements the same ITheme styling as BiztaxTheme with tighter spacing: cell padding 1 and a
 * 12-point title size. Colors come from the IPrintPalette given to the constructor, except the
 * fixed RGB background in ApplyStaticCell and the black border color of the label containers.
 * ApplyDocumentHeader, ApplyPageFooter and ApplyPageHeader return the table untouched, so those
 * bands keep whatever the caller set. Apply(ITableCell, Cell2) routes each cell through text type
 * and alignment, and for body cells also through enabled state and then cell type, with later
 * steps overriding earlier backgrounds.
 */
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing.Elements;
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using Color = ceTe.DynamicPDF.Color;
using RgbColor = ceTe.DynamicPDF.RgbColor;
using Font = ceTe.DynamicPDF.Font;
using TextAlign = Velrorel.Printing.Elements.TextAlign;

namespace Velrorel.PdfPrinting.Themes
{
    using CellType = Velrorel.Printing.Elements.CellType;
    public class VelrorelThemeWithMinimalMargins : ITheme
    {
        #region Fields
        
        /// <summary>
        /// Shared width for the outer table border and the default cell borders in Apply.
        /// </summary>
        private const float TableBorderWidth = 0.1f;
        /// <summary>
        /// Apply gives default cells padding 1, against 5 in BiztaxTheme, which keeps rows compact.
        /// </summary>
        private const int TableCellPadding = 1;

        #endregion

        #region Defaults

        /// <summary>
        /// Used for DocumentTitle and Header cells and for H1. It equals H2FontSize, so H1 and H2
        /// render at the same size here.
        /// </summary>
        public const int HeaderFontSize = 12;
        public const int H2FontSize = 12;
        public const int H3FontSize = 10;

        public const int TableHeaderFontSize = 8;
        public const int TableCellFontSize = 8;

        public const int DocumentTableHeaderCellFontSize = 10;
        public const int BijlageTableHeaderCellFontSize = 8;

        public static int VerticalMargin = 2;
        /// <summary>
        /// Mutable statics shared by every instance and read at call time: the indent padding is 5
        /// + level × 20.
        /// </summary>
        public static int DefaultCellIdentMargin = 5;
        public static int HorizontalIdentMargin = 20;

        public static Font HeaderFont = Font.Helvetica;
        public static Font TableHeaderFont = Font.TimesRoman;
        public static Font TableCellFont = Font.Helvetica;
        public static Font TableCellFontBold = Font.HelveticaBold;

        #endregion

        /// <summary>
        /// Read on each call with no null check, so a null palette surfaces as a
        /// NullReferenceException at the first color lookup.
        /// </summary>
        private readonly IPrintPalette _palette;

        #region Constructor

        public VelrorelThemeWithMinimalMargins(IPrintPalette palette)
        {
            _palette = palette;
        }

        #endregion

        #region Tables

        /// <summary>
        /// Base grid: 0.1-wide borders on the table and its default cells, padding 1, and 8-point
        /// Helvetica text, with border colors and the outer line style taken from the palette.
        /// </summary>
        public Table2 Apply(Table2 table)
        {
            table.Border.Width = TableBorderWidth;
            table.Border.Color = _palette.TableBorderColor;
            table.Border.LineStyle = _palette.TableBorderLineStyle;
            table.CellDefault.Border.Color = _palette.TableCellBorderColor;
            table.CellDefault.Border.Width = TableBorderWidth;
            table.CellDefault.Padding = TableCellPadding;

            table.CellDefault.Font = TableCellFont;
            table.CellDefault.FontSize = TableCellFontSize;

            return table;
        }

        /// <summary>
        /// Document header, page footer and page header styling do nothing in this theme; the table
        /// comes back as passed in.
        /// </summary>
        public Table2 ApplyDocumentHeader(Table2 table)
        {
            return table;
        }

        public Table2 ApplyPageFooter(Table2 table)
        {
            return table;
        }

        public Table2 ApplyPageHeader(Table2 table)
        {
            return table;
        }

        #endregion

        #region Header Labels

        /// <summary>
        /// Height is taken from H2FontSize, which has the same value as HeaderFontSize (12), so the
        /// label box is as tall as its text size.
        /// </summary>
        public Label ApplyH1(Label label)
        {
            label.FontSize = HeaderFontSize;
            label.Font = HeaderFont;
            label.TextColor = _palette.HeaderTextColor;
            label.Height = H2FontSize;

            return label;
        }

        public Label ApplyH2(Label label)
        {
            label.FontSize = H2FontSize;
            label.Font = HeaderFont;
            label.TextColor = _palette.HeaderTextColor;
            label.Height = H2FontSize;

            return label;
        }

        public Label ApplyH3(Label label)
        {
            label.FontSize = H3FontSize;
            label.Font = HeaderFont;
            label.TextColor = _palette.HeaderTextColor;
            label.Height = H3FontSize;

            return label;
        }

        #endregion

        #region Label table container

        /// <summary>
        /// Strips borders and all padding so the table acts as a plain text holder, with the given
        /// font, size and color as cell defaults. The wrappers below all pass TableCellFont.
        /// </summary>
        private Table2 ApplyHxLabel(Table2 table, Font font, int fontSize, RgbColor fontColor)
        {
            table.Border.Width = 0;
            table.Border.Color = RgbColor.Black;
            table.Border.LineStyle = LineStyle.None;
            table.CellDefault.Border.LineStyle = LineStyle.None;
            table.CellDefault.Border.Width = 0;

            table.CellDefault.Padding.Left = 0;
            table.CellDefault.Padding.Right = 0;
            table.CellDefault.Padding.Top = 0;
            table.CellDefault.Padding.Bottom = 0;

            table.CellDefault.Font = font;
            table.CellDefault.FontSize = fontSize;
            table.CellDefault.TextColor = fontColor;

            return table;
        }

        public Table2 ApplyH1Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, HeaderFontSize, _palette.TableHeaderTextColor);
        }

        public Table2 ApplyH2Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, H2FontSize, _palette.TableHeaderTextColor);
        }

        public Table2 ApplyH3Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, H3FontSize, _palette.TableHeaderTextColor);
        }

        /// <summary>
        /// Body text uses the palette's cell text color, unlike the heading variants, which use the
        /// table header text color.
        /// </summary>
        public Table2 ApplyTextLabel(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, TableCellFontSize, _palette.TableCellTextColor);
        }

        public Label ApplyText(Label label)
        {
            label.FontSize = TableCellFontSize;
            label.Font = TableCellFont;
            label.TextColor = _palette.TableCellTextColor;
            label.Height = TableCellFontSize;

            return label;
        }

        #endregion


        /// <summary>
        /// Column header rows use the serif TableHeaderFont at 8 points with the header background
        /// and text colors.
        /// </summary>
        public Row2 ApplyTableColumnHeaderRow(Row2 row)
        {
            row.CellDefault.Font = TableHeaderFont;
            row.CellDefault.FontSize = TableHeaderFontSize;
            row.CellDefault.BackgroundColor = _palette.TableHeaderBackgroundColor;
            row.CellDefault.TextColor = _palette.TableHeaderTextColor;

            return row;
        }

        /// <summary>
        /// The background is a fixed RGB value, not read from the palette, so palette changes do
        /// not reach static cells here. Left padding is 5 plus 20 per indent level, so level 1
        /// gives 25.
        /// </summary>
        public Cell2 ApplyStaticCell(Cell2 cell, int identLevel = 0)
        {
            cell.BackgroundColor = new RgbColor(243, 246, 250);
            cell.Padding.Left = DefaultCellIdentMargin + (identLevel * HorizontalIdentMargin);
            return cell;
        }

        /// <summary>
        /// Input cells take the table defaults and are returned unchanged.
        /// </summary>
        public Cell2 ApplyInputCell(Cell2 cell)
        {
            return cell;
        }

        public Cell2 ApplyDisabledCell(Cell2 cell)
        {
            cell.BackgroundColor = _palette.TableCellDisabledBackgroundColor;
            return cell;
        }

        public Cell2 ApplyHeaderCell(Cell2 cell)
        {
            cell.Align = ceTe.DynamicPDF.TextAlign.Center;
            cell.BackgroundColor = _palette.TableHeaderBackgroundColor;
            return cell;
        }

        /// <summary>
        /// Unlike BiztaxTheme, DocumentTitle gets no background here, and Header uses
        /// HeaderFontSize; both sizes are 12. These header branches skip ApplyIsEnabled and
        /// ApplyCellType, so IsEnabled is ignored for them.
        /// </summary>
        public void Apply(ITableCell c, Cell2 cell)
        {
            if (c.CellType == CellType.DocumentTitle)
            {
                ApplyTextType(cell, c.TextType, HeaderFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.DocumentTableHeaderCell)
            {
                cell.BackgroundColor = _palette.DocumentTableHeaderBackgroundColor;
                ApplyTextType(cell, c.TextType, DocumentTableHeaderCellFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.Header)
            {
                ApplyTextType(cell, c.TextType, HeaderFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.BijlageTableHeaderCell)
            {
                cell.BackgroundColor = _palette.DocumentTableHeaderBackgroundColor;
                ApplyTextType(cell, c.TextType, BijlageTableHeaderCellFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else
            {
                // ApplyIsEnabled runs before ApplyCellType, so for Omschrijving, RubriekNummers
                // and Disabled the cell-type color wins, while a disabled Input cell keeps the
                // disabled background.
                ApplyTextType(cell, c.TextType);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
                ApplyIsEnabled(cell, c.IsEnabled);
                ApplyCellType(cell, c.CellType);
            }
        }

        private void ApplyCellType(Cell2 cell, CellType cellType)
        {
            // Input and types not listed keep their current background.
            switch (cellType)
            {
                case CellType.Omschrijving:
                    cell.BackgroundColor = _palette.TableCellOmschrijvingBackgroundColor;
                    break;
                case CellType.RubriekNummers:
                    cell.BackgroundColor = _palette.TableCellDisabledBackgroundColor;
                    break;
                case CellType.Input:
                    break;
                case CellType.Disabled:
                    cell.BackgroundColor = _palette.TableCellDisabledBackgroundColor;
                    break;
            }
        }

        /// <summary>
        /// Font, size and text color are reset before the switch, so the type alone decides them.
        /// Underline is only set, never cleared, so a cell that was underlined before stays
        /// underlined.
        /// </summary>
        public void ApplyTextType(Cell2 cell, TextType type, float fontSize = TableCellFontSize)
        {
            cell.Font = TableCellFont;
            cell.FontSize = fontSize;
            cell.TextColor = _palette.TableCellTextColor;

            switch (type)
            {
                case TextType.Regular:
                    break;
                case TextType.RegularLight:
                    cell.TextColor = _palette.TableCellTextLightColor;
                    break;
                case TextType.Bold:
                    cell.Font = TableCellFontBold;
                    break;
                case TextType.BoldUnderline:
                    cell.Font = TableCellFontBold;
                    cell.Underline = true;
                    break;
            }
        }

        /// <summary>
        /// Align is left as is for values not listed, but the left padding is always rewritten from
        /// identLvl: level 0 gives 5 and level 3 gives 5 + 3 × 20 = 65.
        /// </summary>
        public void ApplyTextAlign(Cell2 cell, TextAlign align, int identLvl)
        {

            switch (align)
            {
                case TextAlign.Left:
                    cell.Align = ceTe.DynamicPDF.TextAlign.Left;
                    break;
                case TextAlign.Right:
                    cell.Align = ceTe.DynamicPDF.TextAlign.Right;
                    break;
                case TextAlign.Center:
                    cell.Align = ceTe.DynamicPDF.TextAlign.Center;
                    break;
            }

            cell.Padding.Left = DefaultCellIdentMargin + (identLvl * HorizontalIdentMargin);
        }

        /// <summary>
        /// Disabled cells get the disabled background; enabled cells are left unchanged.
        /// </summary>
        public void ApplyIsEnabled(Cell2 cell, bool isEnabled)
        {
            if (!isEnabled)
                cell.BackgroundColor = _palette.TableCellDisabledBackgroundColor;
        }
    }
}
