namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// An element of a printout section: a <see cref="Table"/> or a <see cref="Textblock"/>.
    /// </summary>
    public interface IPrintElement
    {
    }
}
