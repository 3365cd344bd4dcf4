/*
 * Levels for a text block, from Title down to Regular.
 */
namespace Velrorel.Printing.Elements
{
    public enum TextBlockType { Title, H1, H2, H3, Regular }
}
