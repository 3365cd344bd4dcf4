namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// Discribing which <see cref="PdfTablePane">PdfTablePane's</see>
    /// </summary>
    public enum TableGrid 
    { 
        /// <summary>
        /// Use a border for the table and row all cells with borders
        /// </summary>
        Full, 
        
        /// <summary>
        /// Only use a border for the table
        /// </summary>
        Border, 
        
        /// <summary>
        /// Don't use any borders
        /// </summary>
        NoGrid 
    }
}
