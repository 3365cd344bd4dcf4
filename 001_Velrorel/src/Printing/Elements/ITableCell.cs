using System;

namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// Will provide a data to a cell
    /// </summary>
    public interface ITableCell
    {
        #region Public Functions

        /// <summary>
        /// Text printed in the cell. Because it comes back as a string, any number formatting
        /// happens in the implementation. The properties below decide span, indent, font and
        /// styling.
        /// </summary>
        string GetData();

        #endregion

        #region Properties

        /// <summary>
        /// How many columns should the width be adjusted?
        /// </summary>
        int ColumnSpan { get; }

        /// <summary>
        /// how many indents adjusted?
        /// </summary>
        int IdentLvl { get; }

        /// <summary>
        /// Is the data known?
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// The alignment of the cell text.
        /// </summary>
        TextAlign TextAlign { get; }

        /// <summary>
        /// The type of the font.
        /// </summary>
        TextType TextType { get; }

        /// <summary>
        /// Type of the PdfTablePane.
        /// </summary>
        CellType CellType { get; }

        #endregion
    }
}
