// Stand-in for the JeffFerguson.Gepsio library (XBRL reader): only the members the Biztax importer calls.
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace JeffFerguson.Gepsio
{
    /// <summary>
    /// An XBRL instance document. Every xbrli:xbrl element in it becomes one fragment.
    /// The taxonomy schemas are not read: facts and contexts come from the instance alone.
    /// </summary>
    public class XbrlDocument
    {
        internal const string XbrliNamespace = "http://www.xbrl.org/2003/instance";

        public XbrlDocument()
        {
            XbrlFragments = new List<XbrlFragment>();
        }

        /// <summary>Folder of the taxonomy schemas; kept for the caller, the stand-in validates nothing against it.</summary>
        public string BaseSchemaPath { get; set; }

        public List<XbrlFragment> XbrlFragments { get; private set; }

        public void Load(string path)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(path);
            Parse(xmlDocument);
        }

        public void Load(Stream stream)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(stream);
            Parse(xmlDocument);
        }

        private void Parse(XmlDocument xmlDocument)
        {
            XbrlFragments.Clear();
            foreach (XmlElement xbrlElement in xmlDocument.GetElementsByTagName("xbrl", XbrliNamespace))
            {
                XbrlFragments.Add(new XbrlFragment(xbrlElement));
            }
        }
    }
}
