// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Collections.Generic;

namespace JeffFerguson.Gepsio.Xml.Interfaces
{
    /// <summary>A node of the instance's XML.</summary>
    public interface INode
    {
        /// <summary>Qualified name, with prefix (e.g. "pfs-gcd:Street").</summary>
        string Name { get; }
        string LocalName { get; }
        string InnerText { get; }
        /// <summary>The value of a text or attribute node; null for an element.</summary>
        string Value { get; }
        IList<INode> ChildNodes { get; }
        INode FirstChild { get; }
        /// <summary>The attributes of an element; null for any other kind of node.</summary>
        IAttributeList Attributes { get; }
    }

    public interface IAttributeList
    {
        /// <summary>The attribute of that name, or null.</summary>
        IAttribute this[string name] { get; }
    }

    public interface IAttribute
    {
        string Value { get; }
    }
}
