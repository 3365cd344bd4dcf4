// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JeffFerguson.Gepsio.Xml.Interfaces;

namespace JeffFerguson.Gepsio.Xml.Implementation.SystemXml
{
    /// <summary>An INode over a System.Xml node.</summary>
    public class Node : INode
    {
        private readonly XmlNode _node;

        internal Node(XmlNode node)
        {
            _node = node;
        }

        public string Name { get { return _node.Name; } }
        public string LocalName { get { return _node.LocalName; } }
        public string InnerText { get { return _node.InnerText; } }
        public string Value { get { return _node.Value; } }

        public IList<INode> ChildNodes
        {
            get { return _node.ChildNodes.Cast<XmlNode>().Select(x => (INode)new Node(x)).ToList(); }
        }

        public INode FirstChild { get { return _node.FirstChild == null ? null : new Node(_node.FirstChild); } }

        public IAttributeList Attributes
        {
            get { return _node.Attributes == null ? null : new AttributeList(_node.Attributes); }
        }

        private class AttributeList : IAttributeList
        {
            private readonly XmlAttributeCollection _attributes;

            public AttributeList(XmlAttributeCollection attributes)
            {
                _attributes = attributes;
            }

            public IAttribute this[string name]
            {
                get
                {
                    var attribute = _attributes[name];
                    return attribute == null ? null : new Attribute(attribute);
                }
            }
        }

        private class Attribute : IAttribute
        {
            private readonly XmlAttribute _attribute;

            public Attribute(XmlAttribute attribute)
            {
                _attribute = attribute;
            }

            public string Value { get { return _attribute.Value; } }
        }
    }
}
