// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JeffFerguson.Gepsio.Xml.Implementation.SystemXml;
using JeffFerguson.Gepsio.Xml.Interfaces;

namespace JeffFerguson.Gepsio
{
    /// <summary>A fact of an instance: an Item (a value) or a Tuple (a group of facts).</summary>
    public abstract class Fact
    {
        protected Fact(XmlElement element)
        {
            Name = element.LocalName;
            ThisFactNode = new Node(element);
        }

        /// <summary>The local name of the fact's element, without prefix.</summary>
        public string Name { get; private set; }

        public INode ThisFactNode { get; private set; }

        /// <summary>An element with child elements is a tuple; any other is an item.</summary>
        internal static Fact Create(XmlElement element, XbrlFragment fragment)
        {
            if (element.ChildNodes.OfType<XmlElement>().Any()) return new Tuple(element, fragment);
            return new Item(element, fragment);
        }
    }

    public class Item : Fact
    {
        internal Item(XmlElement element, XbrlFragment fragment) : base(element)
        {
            ContextRef = fragment.GetContext(element.GetAttribute("contextRef"));
            Value = element.InnerText;
        }

        /// <summary>The context the contextRef attribute names, or null when the fragment has none of that id.</summary>
        public Context ContextRef { get; private set; }

        public string Value { get; private set; }
    }

    public class Tuple : Fact
    {
        internal Tuple(XmlElement element, XbrlFragment fragment) : base(element)
        {
            Facts = element.ChildNodes.OfType<XmlElement>().Select(child => Create(child, fragment)).ToList();
        }

        /// <summary>The child facts, in document order.</summary>
        public List<Fact> Facts { get; private set; }
    }
}
