// Stand-in for the ceTe.DynamicPDF library: the page elements (labels, text areas, lines, groups)
// the Velrorel printing code places, drawn through PDFsharp.
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Drawing;

namespace ceTe.DynamicPDF.PageElements
{
    /// <summary>
    /// An element with a position and size on the page.
    /// </summary>
    public abstract class RotatingPageElement : PageElement
    {
        public float X { get; protected set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    /// <summary>
    /// Text drawn from the top left corner of its box, wrapped at the box width.
    /// </summary>
    public class Label : RotatingPageElement
    {
        public Label(string text, float x, float y, float width, float height)
        {
            Text = text;
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public string Text { get; }
        public Font Font { get; set; } = Font.Helvetica;
        public float FontSize { get; set; } = 12;
        public Color TextColor { get; set; } = RgbColor.Black;
        public TextAlign Align { get; protected set; } = TextAlign.Left;

        internal override void Draw(XGraphics gfx, float offsetX, float offsetY)
        {
            // Height is not used, so lines below the box's bottom are still drawn; DynamicPDF's
            // TextArea drops text that does not fit and hands it back through GetOverflowTextArea.
            TextLayout.Draw(gfx, Text, Font.ToXFont(FontSize, false), TextColor, Align, offsetX + X, offsetY + Y, Width);
        }
    }

    public class TextArea : Label
    {
        public TextArea(string text, float x, float y, float width, float height, Font font, float fontSize, TextAlign align)
            : base(text, x, y, width, height)
        {
            Font = font;
            FontSize = fontSize;
            Align = align;
        }
    }

    public class Line : PageElement
    {
        private readonly float _x1, _y1, _x2, _y2;

        public Line(float x1, float y1, float x2, float y2)
        {
            _x1 = x1;
            _y1 = y1;
            _x2 = x2;
            _y2 = y2;
        }

        internal override void Draw(XGraphics gfx, float offsetX, float offsetY)
        {
            // The pen is fixed at black and 0.5 point; DynamicPDF's Line has Color, Width and
            // Style properties, which this one lacks.
            gfx.DrawLine(new XPen(XColors.Black, 0.5), offsetX + _x1, offsetY + _y1, offsetX + _x2, offsetY + _y2);
        }
    }

    /// <summary>
    /// Elements placed relative to the group's corner; used as the content of a table cell.
    /// </summary>
    public class AreaGroup : PageElement
    {
        private readonly List<PageElement> _elements = new List<PageElement>();

        public AreaGroup(float width, float height)
        {
            Width = width;
            Height = height;
        }

        internal float Width { get; }
        internal float Height { get; }

        public void Add(PageElement element)
        {
            _elements.Add(element);
        }

        internal override void Draw(XGraphics gfx, float offsetX, float offsetY)
        {
            foreach (var element in _elements)
                element.Draw(gfx, offsetX, offsetY);
        }
    }

    /// <summary>
    /// Word wrapping and measuring shared by labels and table cells.
    /// </summary>
    internal static class TextLayout
    {
        private static XGraphics _measure;

        internal static XGraphics Measure
        {
            get
            {
                if (_measure == null)
                {
                    FontFiles.Register();
                    _measure = XGraphics.CreateMeasureContext(new XSize(5000, 5000), XGraphicsUnit.Point, XPageDirection.Downwards);
                }
                return _measure;
            }
        }

        /// <summary>
        /// Breaks text into lines no wider than width (a single word longer than width keeps its own line).
        /// </summary>
        internal static List<string> Lines(string text, XFont font, double width)
        {
            var lines = new List<string>();
            foreach (var paragraph in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
            {
                var line = string.Empty;
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && Measure.MeasureString(candidate, font).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        internal static double Height(string text, XFont font, double width)
        {
            return string.IsNullOrEmpty(text) ? font.GetHeight() : Lines(text, font, width).Count * font.GetHeight();
        }

        internal static void Draw(XGraphics gfx, string text, XFont font, Color color, TextAlign align, double x, double y, double width)
        {
            if (string.IsNullOrEmpty(text)) return;
            var brush = new XSolidBrush(color.ToXColor());
            var lineHeight = font.GetHeight();
            foreach (var line in Lines(text, font, width))
            {
                var lineWidth = gfx.MeasureString(line, font).Width;
                var left = align == TextAlign.Right ? x + width - lineWidth : align == TextAlign.Center ? x + (width - lineWidth) / 2 : x;
                gfx.DrawString(line, font, brush, new XRect(left, y, lineWidth, lineHeight), XStringFormats.TopLeft);
                y += lineHeight;
            }
        }
    }
}
