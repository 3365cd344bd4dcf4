/*
 * Styling contract for DynamicPDF output. The CellData and CellType enums classify cells, and
 * ITheme's Apply methods take a table, row, label or cell to style it. Most return the same
 * element type they receive, so calls can be nested. The last four return void and style a Cell2
 * passed to them.
 */
using ceTe.DynamicPDF;
using ceTe.DynamicPDF.PageElements;
using Velrorel.Printing.Elements;
using TextAlign = Velrorel.Printing.Elements.TextAlign;

namespace Velrorel.PdfPrinting
{
    public enum CellData
    {
        ColumnHeader,
        Text,
        Number,
        Date,
        RubriekNummers
    }

    public enum CellType
    {
        Static,
        User,
        Disabled,
        Header
    }

    public interface ITheme
    {
        Table2 Apply(Table2 table);
        Table2 ApplyDocumentHeader(Table2 table);
        Table2 ApplyPageFooter(Table2 table);
        Table2 ApplyPageHeader(Table2 table);
        Label ApplyH1(Label label);
        Label ApplyH2(Label label);
        Label ApplyH3(Label label);
        Table2 ApplyH1Label(Table2 table);
        Table2 ApplyH2Label(Table2 table);
        Table2 ApplyH3Label(Table2 table);
        Table2 ApplyTextLabel(Table2 table);
        Label ApplyText(Label label);
        Row2 ApplyTableColumnHeaderRow(Row2 row);
        /// <summary>
        /// identLevel defaults to 0 when a caller leaves it out.
        /// </summary>
        Cell2 ApplyStaticCell(Cell2 cell, int identLevel = 0);
        Cell2 ApplyInputCell(Cell2 cell);
        Cell2 ApplyDisabledCell(Cell2 cell);
        Cell2 ApplyHeaderCell(Cell2 cell);
        void Apply(ITableCell c, Cell2 cell);
        /// <summary>
        /// fontSize defaults to 8 when not passed.
        /// </summary>
        void ApplyTextType(Cell2 cell, TextType type, float fontSize = 8);
        void ApplyTextAlign(Cell2 cell, TextAlign align, int identLvl);
        void ApplyIsEnabled(Cell2 cell, bool isEnabled);
    }
}
