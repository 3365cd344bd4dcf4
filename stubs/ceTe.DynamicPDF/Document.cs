// Stand-in for the ceTe.DynamicPDF library (commercial, not served): the document and page model the
// Velrorel printing code calls, drawn into a real PDF file through PDFsharp.
using System.Collections.Generic;
using PdfSharp.Drawing;

namespace ceTe.DynamicPDF
{
    public enum PageSize { A4 }

    public enum PageOrientation { Portrait, Landscape }

    public enum LineStyle { Solid, None }

    public enum TextAlign { Left, Center, Right }

    /// <summary>
    /// A PDF document: its pages in order, written to a file by Draw.
    /// </summary>
    public class Document
    {
        public List<Page> Pages { get; } = new List<Page>();

        public void Draw(string filePath)
        {
            FontFiles.Register();
            using (var pdf = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (var page in Pages)
                {
                    var pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.Dimensions.Width);
                    pdfPage.Height = XUnit.FromPoint(page.Dimensions.Height);
                    using (var gfx = XGraphics.FromPdfPage(pdfPage))
                    {
                        // Element coordinates count from the top left corner of the area inside the margins.
                        foreach (var element in page.Elements)
                            element.Draw(gfx, page.Dimensions.LeftMargin, page.Dimensions.TopMargin);
                    }
                }
                pdf.Save(filePath);
            }
        }
    }

    public class Page
    {
        public Page(PageSize size, PageOrientation orientation)
        {
            Dimensions = new PageDimensions(size, orientation);
        }

        public PageDimensions Dimensions { get; }

        public List<PageElement> Elements { get; } = new List<PageElement>();
    }

    /// <summary>
    /// Page size in points; landscape swaps width and height.
    /// </summary>
    public class PageDimensions
    {
        public PageDimensions(PageSize size, PageOrientation orientation)
        {
            // A4 is 210 x 297 mm, 595 x 842 points.
            const float shortSide = 595, longSide = 842;
            Width = orientation == PageOrientation.Portrait ? shortSide : longSide;
            Height = orientation == PageOrientation.Portrait ? longSide : shortSide;
        }

        public float Width { get; }
        public float Height { get; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
    }

    /// <summary>
    /// Anything that can be placed on a page.
    /// </summary>
    public abstract class PageElement
    {
        internal abstract void Draw(XGraphics gfx, float offsetX, float offsetY);
    }

    public abstract class Color
    {
        internal abstract XColor ToXColor();
    }

    public class RgbColor : Color
    {
        private readonly int _red, _green, _blue;

        public RgbColor(int red, int green, int blue)
        {
            _red = red;
            _green = green;
            _blue = blue;
        }

        public static RgbColor Black => new RgbColor(0, 0, 0);

        internal override XColor ToXColor() => XColor.FromArgb(_red, _green, _blue);
    }

    /// <summary>
    /// The standard PDF fonts the code names; drawn with the TrueType faces FontFiles finds.
    /// </summary>
    public class Font
    {
        private readonly string _family;
        private readonly bool _bold;

        private Font(string family, bool bold)
        {
            _family = family;
            _bold = bold;
        }

        public static Font Helvetica { get; } = new Font(FontFiles.Sans, false);
        public static Font HelveticaBold { get; } = new Font(FontFiles.Sans, true);
        public static Font TimesRoman { get; } = new Font(FontFiles.Serif, false);

        internal XFont ToXFont(float size, bool underline)
        {
            FontFiles.Register();
            var style = (_bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (underline ? XFontStyleEx.Underline : XFontStyleEx.Regular);
            return new XFont(_family, size, style);
        }
    }
}
