/*
 * Styles DynamicPDF tables, rows, cells and labels for printed forms. Most colors and the table
 * border line style come from the IPrintPalette given to the constructor, while fonts, sizes and
 * spacing come from constants and static fields. Each method changes the element it is given, and
 * where it returns one it hands back that same instance, so calls can be chained.
 * Apply(ITableCell, Cell2) reads a cell description and routes it through ApplyTextType and
 * ApplyTextAlign, and for body cells also through ApplyIsEnabled and then ApplyCellType; later
 * steps overwrite backgrounds set by earlier ones. The public static fields are shared by every
 * instance, so reassigning one changes all later calls.
 */
using ceTe.DynamicPDF;
using Color = ceTe.DynamicPDF.Color;
using RgbColor = ceTe.DynamicPDF.RgbColor;
using Font = ceTe.DynamicPDF.Font;
using TextAlign = Velrorel.Printing.Elements.TextAlign;
using ceTe.DynamicPDF.PageElements;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing.Elements;

namespace Velrorel.PdfPrinting.Themes
{
    using CellType = Velrorel.Printing.Elements.CellType;
    public class BiztaxTheme : ITheme
    {
        #region Fields

        /// <summary>
        /// Used for the outer border and the default cell borders in Apply, and for the outer
        /// border in ApplyDocumentHeader and ApplyPageHeader.
        /// </summary>
        private const float TableBorderWidth = 0.1f;
        /// <summary>
        /// Uniform padding that Apply gives default cells; the header and footer methods set the
        /// four sides separately instead.
        /// </summary>
        private const int TableCellPadding = 5;

        #endregion

        #region Defaults

        /// <summary>
        /// Also used as the label height by ApplyH1, so an H1 label is 14 high.
        /// </summary>
        public const int HeaderFontSize = 14;
        public const int H2FontSize = 12;
        public const int H3FontSize = 10;

        public const int TableHeaderFontSize = 8;
        public const int TableCellFontSize = 8;

        public const int DocumentTableHeaderCellFontSize = 10;
        public const int BijlageTableHeaderCellFontSize = 8;

        public static int VerticalMargin = 5;
        /// <summary>
        /// Mutable statics read at call time: left padding for an indent level is
        /// DefaultCellIdentMargin + level × HorizontalIdentMargin, so level 2 gives 5 + 2 × 20 =
        /// 45.
        /// </summary>
        public static int DefaultCellIdentMargin = 5;
        public static int HorizontalIdentMargin = 20;

        public static Font HeaderFont = Font.Helvetica;
        /// <summary>
        /// Only ApplyTableColumnHeaderRow uses this serif font; header cells routed through
        /// Apply(ITableCell, Cell2) get TableCellFont from ApplyTextType.
        /// </summary>
        public static Font TableHeaderFont = Font.TimesRoman;
        public static Font TableCellFont = Font.Helvetica;
        public static Font TableCellFontBold = Font.HelveticaBold;

        #endregion

        /// <summary>
        /// Source of colors and the outer border line style; there is no null check, so a null
        /// palette fails with NullReferenceException at the first lookup.
        /// </summary>
        private readonly IPrintPalette _printPalette;

        #region Tables

        /// <summary>
        /// Base grid style: 0.1-wide borders on the table and on each default cell, padding 5, and
        /// 8-point Helvetica text, with border colors and the outer line style taken from the
        /// palette.
        /// </summary>
        public Table2 Apply(Table2 table)
        {
            table.Border.Width = TableBorderWidth;
            table.Border.Color = _printPalette.TableBorderColor;
            table.Border.LineStyle = _printPalette.TableBorderLineStyle;
            table.CellDefault.Border.Color = _printPalette.TableCellBorderColor;
            table.CellDefault.Border.Width = TableBorderWidth;
            table.CellDefault.Padding = TableCellPadding;

            table.CellDefault.Font = TableCellFont;
            table.CellDefault.FontSize = TableCellFontSize;

            return table;
        }

        /// <summary>
        /// The table and its default cells share the palette's document header background, so the
        /// band reads as one block. Cell borders are zeroed so only the outer border shows. Padding
        /// is set per side: 5 left and right, 1 top, 2 bottom.
        /// </summary>
        public Table2 ApplyDocumentHeader(Table2 table)
        {
            table.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;
            table.Border.Width = TableBorderWidth;
            table.Border.Color = _printPalette.TableBorderColor;
            table.Border.LineStyle = _printPalette.TableBorderLineStyle;
            table.CellDefault.Border.Color = _printPalette.TableCellBorderColor;
            table.CellDefault.Border.Width = 0;
            table.CellDefault.Padding.Left = 5;
            table.CellDefault.Padding.Right = 5;
            table.CellDefault.Padding.Top = 1;
            table.CellDefault.Padding.Bottom = 2;

            table.CellDefault.Font = TableCellFont;
            table.CellDefault.FontSize = DocumentTableHeaderCellFontSize;
            table.CellDefault.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;

            return table;
        }

        /// <summary>
        /// Footer band with a hairline (.001) solid black outer border that is fixed rather than
        /// read from the palette, no cell borders and 8-point text. Unlike ApplyDocumentHeader,
        /// CellDefault gets no background color here.
        /// </summary>
        public Table2 ApplyPageFooter(Table2 table)
        {
            table.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;
            table.Border.Width = .001f;
            table.Border.Color = RgbColor.Black;
            table.Border.LineStyle = LineStyle.Solid;
            table.CellDefault.Border.LineStyle = LineStyle.None;
            table.CellDefault.Border.Width = 0;

            table.CellDefault.Padding.Left = 5;
            table.CellDefault.Padding.Right = 5;
            table.CellDefault.Padding.Top = 1;
            table.CellDefault.Padding.Bottom = 2;

            table.CellDefault.Font = TableCellFont;
            table.CellDefault.FontSize = 8;

            return table;
        }

        /// <summary>
        /// Draws no lines: the outer width stays 0.1, but its line style is None, and cell borders
        /// are removed; text is 10-point.
        /// </summary>
        public Table2 ApplyPageHeader(Table2 table)
        {
            table.Border.Width = TableBorderWidth;
            table.Border.Color = RgbColor.Black;
            table.Border.LineStyle = LineStyle.None;
            table.CellDefault.Border.LineStyle = LineStyle.None;
            table.CellDefault.Border.Width = 0;

            table.CellDefault.Padding.Left = 5;
            table.CellDefault.Padding.Right = 5;
            table.CellDefault.Padding.Top = 1;
            table.CellDefault.Padding.Bottom = 2;

            table.CellDefault.Font = TableCellFont;
            table.CellDefault.FontSize = 10;

            return table;
        }

        #endregion

        #region Header Labels

        /// <summary>
        /// Label height equals the font size, so the box is as tall as one line of that size;
        /// ApplyH2, ApplyH3 and ApplyText follow the same rule.
        /// </summary>
        public Label ApplyH1(Label label)
        {
            label.FontSize = HeaderFontSize;
            label.Font = HeaderFont;
            label.TextColor = _printPalette.HeaderTextColor;
            label.Height = HeaderFontSize;

            return label;
        }

        public Label ApplyH2(Label label)
        {
            label.FontSize = H2FontSize;
            label.Font = HeaderFont;
            label.TextColor = _printPalette.HeaderTextColor;
            label.Height = H2FontSize;

            return label;
        }

        public Label ApplyH3(Label label)
        {
            label.FontSize = H3FontSize;
            label.Font = HeaderFont;
            label.TextColor = _printPalette.HeaderTextColor;
            label.Height = H3FontSize;

            return label;
        }

        #endregion

        #region Label table container

        /// <summary>
        /// Turns a table into a bare text container: no borders, zero padding on every side, and
        /// the given font, size and color as cell defaults. The four public wrappers differ only in
        /// size and color, and all pass TableCellFont, not HeaderFont.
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

        /// <summary>
        /// The heading variants use the palette's table header text color, while ApplyTextLabel
        /// uses the cell text color.
        /// </summary>
        public Table2 ApplyH1Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, HeaderFontSize, _printPalette.TableHeaderTextColor);
        }

        public Table2 ApplyH2Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, H2FontSize, _printPalette.TableHeaderTextColor);
        }

        public Table2 ApplyH3Label(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, H3FontSize, _printPalette.TableHeaderTextColor);
        }

        public Table2 ApplyTextLabel(Table2 table)
        {
            return ApplyHxLabel(table, TableCellFont, TableCellFontSize, _printPalette.TableCellTextColor);
        }

        public Label ApplyText(Label label)
        {
            label.FontSize = TableCellFontSize;
            label.Font = TableCellFont;
            label.TextColor = _printPalette.TableCellTextColor;
            label.Height = TableCellFontSize;

            return label;
        }

        #endregion


        /// <summary>
        /// Styles a column header row through its CellDefault, using the serif header font at 8
        /// points with the header background and text colors.
        /// </summary>
        public Row2 ApplyTableColumnHeaderRow(Row2 row)
        {
            row.CellDefault.Font = TableHeaderFont;
            row.CellDefault.FontSize = TableHeaderFontSize;
            row.CellDefault.BackgroundColor = _printPalette.TableHeaderBackgroundColor;
            row.CellDefault.TextColor = _printPalette.TableHeaderTextColor;

            return row;
        }

        /// <summary>
        /// Left padding grows with the indent: level 0 gives 5 and level 1 gives 25. Only the left
        /// side changes.
        /// </summary>
        public Cell2 ApplyStaticCell(Cell2 cell, int identLevel = 0)
        {
            cell.BackgroundColor = _printPalette.TableCellOmschrijvingBackgroundColor;
            cell.Padding.Left = DefaultCellIdentMargin + (identLevel * HorizontalIdentMargin);
            return cell;
        }

        /// <summary>
        /// Input cells keep the table defaults and are returned unchanged.
        /// </summary>
        public Cell2 ApplyInputCell(Cell2 cell)
        {
            return cell;
        }

        public Cell2 ApplyDisabledCell(Cell2 cell)
        {
            cell.BackgroundColor = _printPalette.TableCellDisabledBackgroundColor;
            return cell;
        }

        /// <summary>
        /// Centers the text and applies the header background, whatever alignment the cell had
        /// before.
        /// </summary>
        public Cell2 ApplyHeaderCell(Cell2 cell)
        {
            cell.Align = ceTe.DynamicPDF.TextAlign.Center;
            cell.BackgroundColor = _printPalette.TableHeaderBackgroundColor;
            return cell;
        }

        public BiztaxTheme(IPrintPalette printPalette)
        {
            _printPalette = printPalette;
        }

        /// <summary>
        /// DocumentTitle, DocumentTableHeaderCell, Header and BijlageTableHeaderCell get a fixed
        /// font size, and all but Header get the document header background. These branches skip
        /// ApplyIsEnabled and ApplyCellType, so IsEnabled has no effect on them. Every other type
        /// falls to the final branch.
        /// </summary>
        public void Apply(ITableCell c, Cell2 cell)
        {
            if (c.CellType == CellType.DocumentTitle)
            {
                cell.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;
                ApplyTextType(cell, c.TextType, HeaderFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.DocumentTableHeaderCell)
            {
                cell.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;
                ApplyTextType(cell, c.TextType, DocumentTableHeaderCellFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.Header)
            {
                ApplyTextType(cell, c.TextType, H2FontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else if (c.CellType == CellType.BijlageTableHeaderCell)
            {
                cell.BackgroundColor = _printPalette.DocumentTableHeaderBackgroundColor;
                ApplyTextType(cell, c.TextType, BijlageTableHeaderCellFontSize);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
            }
            else
            {
                // Order matters: ApplyIsEnabled may set the disabled background, and ApplyCellType
                // then overwrites it for Omschrijving. So a disabled Omschrijving cell ends with
                // the Omschrijving color, while a disabled Input cell keeps the disabled color.
                ApplyTextType(cell, c.TextType);
                ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
                ApplyIsEnabled(cell, c.IsEnabled);
                ApplyCellType(cell, c.CellType);
            }
        }

        private void ApplyCellType(Cell2 cell, CellType cellType)
        {
            // RubriekNummers and Disabled share the disabled background; Input and types not
            // listed leave the background as is.
            switch (cellType)
            {
                case CellType.Omschrijving:
                    cell.BackgroundColor = _printPalette.TableCellOmschrijvingBackgroundColor;
                    break;
                case CellType.RubriekNummers:
                    cell.BackgroundColor = _printPalette.TableCellDisabledBackgroundColor;
                    break;
                case CellType.Input:
                    break;
                case CellType.Disabled:
                    cell.BackgroundColor = _printPalette.TableCellDisabledBackgroundColor;
                    break;
            }
        }

        /// <summary>
        /// Resets font, size and text color first so earlier styling does not carry over, then
        /// adjusts them by type. fontSize defaults to 8 for body cells, and the header branches
        /// pass larger sizes. Underline is only ever set to true, never cleared.
        /// </summary>
        public void ApplyTextType(Cell2 cell, TextType type, float fontSize = TableCellFontSize)
        {
            cell.Font = TableCellFont;
            cell.FontSize = fontSize;
            cell.TextColor = _printPalette.TableCellTextColor;

            switch (type)
            {
                case TextType.Regular:
                    break;
                case TextType.RegularLight:
                    cell.TextColor = _printPalette.TableCellTextLightColor;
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
        /// Values not listed leave Align unchanged, but the left padding is always recomputed from
        /// identLvl, which replaces any left padding set earlier, such as by ApplyStaticCell.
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
        /// Sets a background only when the cell is disabled; enabled cells keep whatever background
        /// they had.
        /// </summary>
        public void ApplyIsEnabled(Cell2 cell, bool isEnabled)
        {
            if (!isEnabled)
                cell.BackgroundColor = _printPalette.TableCellDisabledBackgroundColor;
        }
    }
}
