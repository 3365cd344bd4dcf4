// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Linq;
using System.Xml;
using JeffFerguson.Gepsio.Xml.Implementation.SystemXml;
using JeffFerguson.Gepsio.Xml.Interfaces;

namespace JeffFerguson.Gepsio
{
    /// <summary>An xbrli:context: its id, whether its period is a duration, and its scenario.</summary>
    public class Context
    {
        internal Context(XmlElement element)
        {
            Id = element.GetAttribute("id");
            var period = Child(element, "period");
            // A duration has startDate and endDate; an instant or forever period is no duration.
            DurationPeriod = period != null && Child(period, "startDate") != null && Child(period, "endDate") != null;
            var scenario = Child(element, "scenario");
            Scenario = scenario == null ? null : new Node(scenario);
        }

        public string Id { get; private set; }

        public bool DurationPeriod { get; private set; }

        /// <summary>The xbrli:scenario element, or null when the context has none.</summary>
        public INode Scenario { get; private set; }

        private static XmlElement Child(XmlElement parent, string localName)
        {
            return parent.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(x => x.LocalName == localName && x.NamespaceURI == XbrlDocument.XbrliNamespace);
        }
    }
}
