// Stand-in for the ceTe.DynamicPDF library: the Table2 page element. Rows are laid out within the
// table's Height; the rows that do not fit are handed on as an overflow table for the next page.
using System;
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Drawing;

namespace ceTe.DynamicPDF.PageElements
{
    public class Border
    {
        public float Width { get; set; } = 1;
        public Color Color { get; set; } = RgbColor.Black;
        public LineStyle LineStyle { get; set; } = LineStyle.Solid;

        internal bool Visible => LineStyle != LineStyle.None && Width > 0;

        internal void Draw(XGraphics gfx, double x, double y, double width, double height)
        {
            if (Visible)
                gfx.DrawRectangle(new XPen(Color.ToXColor(), Width), x, y, width, height);
        }
    }

    /// <summary>
    /// Cell padding; an unset side falls back to the default of the row or table. An int or float
    /// converts to the same padding on all four sides.
    /// </summary>
    public class CellPadding
    {
        internal float? LeftValue, RightValue, TopValue, BottomValue;

        public float Left { set => LeftValue = value; }
        public float Right { set => RightValue = value; }
        public float Top { set => TopValue = value; }
        public float Bottom { set => BottomValue = value; }

        public static implicit operator CellPadding(float all)
        {
            return new CellPadding { Left = all, Right = all, Top = all, Bottom = all };
        }
    }

    /// <summary>
    /// Formatting that cells take over unless they set their own.
    /// </summary>
    public class CellDefault
    {
        public Border Border { get; } = new Border();
        public CellPadding Padding { get; set; } = new CellPadding();
        public Font Font { get; set; }
        public float? FontSize { get; set; }
        public Color TextColor { get; set; }
        public Color BackgroundColor { get; set; }
    }

    public class Cell2
    {
        internal Cell2(string text, AreaGroup group, int columnSpan)
        {
            Text = text;
            Group = group;
            ColumnSpan = columnSpan;
        }

        internal string Text { get; }
        internal AreaGroup Group { get; }

        public int ColumnSpan { get; set; }
        public TextAlign? Align { get; set; }
        public CellPadding Padding { get; } = new CellPadding();
        public Color BackgroundColor { get; set; }
        public Font Font { get; set; }
        public float? FontSize { get; set; }
        public Color TextColor { get; set; }
        public bool Underline { get; set; }
    }

    public class Cell2List : List<Cell2>
    {
        public Cell2 Add(string text, int columnSpan = 1)
        {
            var cell = new Cell2(text, null, columnSpan);
            Add(cell);
            return cell;
        }

        public Cell2 Add(AreaGroup group, int columnSpan = 1)
        {
            var cell = new Cell2(null, group, columnSpan);
            Add(cell);
            return cell;
        }
    }

    public class Row2
    {
        public Cell2List Cells { get; } = new Cell2List();
        public CellDefault CellDefault { get; } = new CellDefault();
    }

    public class Row2List : List<Row2>
    {
        public Row2 Add()
        {
            var row = new Row2();
            Add(row);
            return row;
        }
    }

    public class Column2List : List<float>
    {
    }

    public class Table2 : RotatingPageElement
    {
        private const float DefaultPadding = 2;
        private const float DefaultFontSize = 12;

        // An overflow part always shows its first row, so a row taller than a page cannot stall the paging.
        private bool _isOverflow;

        public Table2(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public Column2List Columns { get; private set; } = new Column2List();
        public Row2List Rows { get; private set; } = new Row2List();
        public Border Border { get; private set; } = new Border();
        public CellDefault CellDefault { get; private set; } = new CellDefault();
        public Color BackgroundColor { get; set; }

        public bool HasOverflowRows()
        {
            return VisibleRowCount() < Rows.Count;
        }

        public float GetVisibleHeight()
        {
            return Rows.Take(VisibleRowCount()).Sum(r => RowHeight(r));
        }

        /// <summary>
        /// The rows that do not fit within Height, as a table with the same columns and formatting;
        /// null when all rows fit.
        /// </summary>
        public Table2 GetOverflowRows()
        {
            var visible = VisibleRowCount();
            if (visible >= Rows.Count) return null;
            var rest = new Row2List();
            rest.AddRange(Rows.Skip(visible));
            return new Table2(X, 0, Width, Height)
            {
                Columns = Columns,
                Rows = rest,
                Border = Border,
                CellDefault = CellDefault,
                BackgroundColor = BackgroundColor,
                _isOverflow = true
            };
        }

        private int VisibleRowCount()
        {
            var used = 0f;
            var count = 0;
            foreach (var row in Rows)
            {
                used += RowHeight(row);
                if (used > Height && !(_isOverflow && count == 0)) break;
                count++;
            }
            return count;
        }

        #region Cell layout

        private IEnumerable<(Cell2 cell, float x, float width)> Place(Row2 row)
        {
            var column = 0;
            var x = 0f;
            foreach (var cell in row.Cells)
            {
                var span = Math.Max(1, cell.ColumnSpan);
                var width = Columns.Skip(column).Take(span).Sum();
                yield return (cell, x, width);
                x += width;
                column += span;
            }
        }

        private float Pad(Row2 row, Func<CellPadding, float?> side, Cell2 cell)
        {
            return side(cell.Padding) ?? side(row.CellDefault.Padding) ?? side(CellDefault.Padding) ?? DefaultPadding;
        }

        private XFont FontOf(Row2 row, Cell2 cell)
        {
            var font = cell.Font ?? row.CellDefault.Font ?? CellDefault.Font ?? Font.Helvetica;
            return font.ToXFont(cell.FontSize ?? row.CellDefault.FontSize ?? CellDefault.FontSize ?? DefaultFontSize, cell.Underline);
        }

        private float ContentWidth(Row2 row, Cell2 cell, float width)
        {
            return width - Pad(row, p => p.LeftValue, cell) - Pad(row, p => p.RightValue, cell);
        }

        private float RowHeight(Row2 row)
        {
            var height = 0f;
            foreach (var (cell, _, width) in Place(row))
            {
                var content = cell.Group != null ? cell.Group.Height : (float)TextLayout.Height(cell.Text, FontOf(row, cell), ContentWidth(row, cell, width));
                height = Math.Max(height, Pad(row, p => p.TopValue, cell) + content + Pad(row, p => p.BottomValue, cell));
            }
            return height;
        }

        #endregion

        internal override void Draw(XGraphics gfx, float offsetX, float offsetY)
        {
            var left = offsetX + X;
            var top = offsetY + Y;
            var y = top;
            var tableWidth = Columns.Sum();
            var visibleHeight = GetVisibleHeight();
            if (BackgroundColor != null)
                gfx.DrawRectangle(new XSolidBrush(BackgroundColor.ToXColor()), left, top, tableWidth, visibleHeight);

            foreach (var row in Rows.Take(VisibleRowCount()))
            {
                var rowHeight = RowHeight(row);
                foreach (var (cell, x, width) in Place(row))
                {
                    var background = cell.BackgroundColor ?? row.CellDefault.BackgroundColor ?? CellDefault.BackgroundColor;
                    if (background != null)
                        gfx.DrawRectangle(new XSolidBrush(background.ToXColor()), left + x, y, width, rowHeight);

                    var padLeft = Pad(row, p => p.LeftValue, cell);
                    var contentWidth = ContentWidth(row, cell, width);
                    var align = cell.Align ?? TextAlign.Left;
                    var contentTop = y + Pad(row, p => p.TopValue, cell);
                    if (cell.Group != null)
                    {
                        var shift = align == TextAlign.Right ? contentWidth - cell.Group.Width : align == TextAlign.Center ? (contentWidth - cell.Group.Width) / 2 : 0;
                        cell.Group.Draw(gfx, left + x + padLeft + Math.Max(0, shift), contentTop);
                    }
                    else
                    {
                        var color = cell.TextColor ?? row.CellDefault.TextColor ?? CellDefault.TextColor ?? RgbColor.Black;
                        TextLayout.Draw(gfx, cell.Text, FontOf(row, cell), color, align, left + x + padLeft, contentTop, contentWidth);
                    }
                    // Only the table's CellDefault.Border is drawn around each cell in this stub.
                    // A row's CellDefault.Border is never read, unlike DynamicPDF, which applies a
                    // row's cell defaults, borders included, to the cells of that row.
                    CellDefault.Border.Draw(gfx, left + x, y, width, rowHeight);
                }
                y += rowHeight;
            }
            Border.Draw(gfx, left, top, tableWidth, visibleHeight);
        }
    }
}
