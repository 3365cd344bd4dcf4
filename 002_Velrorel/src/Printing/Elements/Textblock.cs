namespace Velrorel.Printing.Elements
{
    /// <summary>
    /// A line of text outside a table. Type sets its size: a title, a heading level, or regular
    /// text.
    /// </summary>
    public class Textblock : IPrintElement
    {
        public Textblock(string text, TextBlockType type = TextBlockType.Title)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; set; }

        public TextBlockType Type { get; set; }
    }

    public class H1 : Textblock
    {
        public H1(string text) : base(text, TextBlockType.H1)
        {
        }
    }

    public class H2 : Textblock
    {
        public H2(string text) : base(text, TextBlockType.H2)
        {
        }
    }

    public class H3 : Textblock
    {
        public H3(string text) : base(text, TextBlockType.H3)
        {
        }
    }

    public class Text : Textblock
    {
        public Text(string text) : base(text, TextBlockType.Regular)
        {
        }
    }
}
