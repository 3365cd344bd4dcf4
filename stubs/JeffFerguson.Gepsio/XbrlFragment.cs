// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Collections.Generic;
using System.Xml;

namespace JeffFerguson.Gepsio
{
    /// <summary>
    /// One xbrli:xbrl element: its contexts and its facts. Facts are the child elements that are
    /// not instance infrastructure (xbrli:context, xbrli:unit, link:schemaRef and the other link elements).
    /// </summary>
    public class XbrlFragment
    {
        private const string LinkNamespace = "http://www.xbrl.org/2003/linkbase";

        private readonly Dictionary<string, Context> _contexts = new Dictionary<string, Context>();

        internal XbrlFragment(XmlElement xbrlElement)
        {
            Facts = new List<Fact>();
            foreach (XmlNode child in xbrlElement.ChildNodes)
            {
                var element = child as XmlElement;
                if (element == null || element.NamespaceURI == LinkNamespace) continue;
                if (element.NamespaceURI == XbrlDocument.XbrliNamespace)
                {
                    if (element.LocalName == "context")
                    {
                        var context = new Context(element);
                        _contexts[context.Id] = context;
                    }
                    continue;
                }
                Facts.Add(Fact.Create(element, this));
            }
        }

        public List<Fact> Facts { get; private set; }

        /// <summary>The context with the given id, or null when the fragment has none.</summary>
        public Context GetContext(string id)
        {
            Context context;
            return id != null && _contexts.TryGetValue(id, out context) ? context : null;
        }
    }
}
