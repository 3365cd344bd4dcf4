namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// The advertising banner of a printout: a table printed in the ReclameBanner style.
    /// </summary>
    public class ReclameBanner : Table
    {
        public ReclameBanner(string title, bool showHeader) : base(title, showHeader)
        {
        }
    }
}
