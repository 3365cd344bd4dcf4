using ceTe.DynamicPDF.PageElements;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.PdfPrinting.Themes;
using Velrorel.Printing.Elements;

namespace Velrorel.PdfPrinting.Styles
{
    /// <summary>
    /// The ordinary regime (gewoon stelsel) printouts: the Biztax look.
    /// </summary>
    public class VelrorelTheme : BiztaxTheme
    {
        public VelrorelTheme(IPrintPalette printPalette) : base(printPalette)
        {
        }
    }

    /// <summary>
    /// Written-out computations: no lines between the cells and no cell backgrounds, so a
    /// formula reads as one line of text.
    /// </summary>
    public class FormulaTheme : BiztaxTheme, ITheme
    {
        public FormulaTheme(IPrintPalette printPalette) : base(printPalette)
        {
        }

        public new Table2 Apply(Table2 table)
        {
            base.Apply(table);
            table.CellDefault.Border.Width = 0;
            return table;
        }

        public new void Apply(ITableCell c, Cell2 cell)
        {
            ApplyTextType(cell, c.TextType);
            ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
        }
    }

    /// <summary>
    /// The advertising banner and the document header: one coloured block with an outline, the
    /// cells without backgrounds of their own.
    /// </summary>
    public class ReclameBannerTheme : BiztaxTheme, ITheme
    {
        public ReclameBannerTheme(IPrintPalette printPalette) : base(printPalette)
        {
        }

        public new Table2 Apply(Table2 table)
        {
            return ApplyDocumentHeader(table);
        }

        public new void Apply(ITableCell c, Cell2 cell)
        {
            ApplyTextType(cell, c.TextType, DocumentTableHeaderCellFontSize);
            ApplyTextAlign(cell, c.TextAlign, c.IdentLvl);
        }
    }
}
