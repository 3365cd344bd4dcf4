/*
 * Holds the XBRL building blocks: a file-to-Base64 helper, and a combiner that merges the root
 * children of several biztax XML files into numbered output files of bounded size. It also has the
 * value restrictions, the typed and explicit dimension types that validate and write dimension
 * members, and SimpleXmlWriter, a fluent wrapper around XmlWriter that resolves prefixes through
 * an XmlNamespaceManager. The dimension types rely on the Restriction subclasses for validation
 * and on SimpleXmlWriter for output.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using JetBrains.Annotations;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class Base64Encoder : IBase64Encoder
    {
        /// <summary>
        /// Reads the whole file with one Read call and encodes as many bytes as that call reports.
        /// Any exception, such as a missing file, gives an empty string instead of being thrown.
        /// </summary>
        public static string Base64EncodeFile(string filename)
        {
            try
            {
                using (var stream = System.IO.File.OpenRead(filename))
                {
                    int length = (int)stream.Length;
                    var buffer = new byte[length];
                    int position = stream.Read(buffer, 0, length);
                    return Convert.ToBase64String(buffer, 0, position);
                }
            }    
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Size of the encoded text in MiB, counting one unit per character. A file of 3,145,728
        /// bytes encodes to 4,194,304 characters and gives 4.0, and an unreadable file gives 0.
        /// </summary>
        public double Base64SizeInMB(string filename)
        {
            return Base64EncodeFile(filename).Length / 1024.0 / 1024.0;
        }
    }

    /// <summary>
    /// The fields hold the document being filled, which NewDocument, SaveDocument and Combine
    /// share, so one instance must not run two Combine calls at the same time.
    /// </summary>
    public class BiztaxCombinerService : IBiztaxCombinerService
    {
        private int _documentNumber;
        private XmlDocument _currentDocument;
        private XmlNode _currentDocumentRoot;
        private string _currentDocumentFilename;
        private int _currentDocumentCount;
        private string _outputPrefix;

        public int MaxAangiftes { get; set; }

        /* public methods */

        public BiztaxCombinerService()
        {
            // Default cap of 24 root children per output file. Change it before calling Combine.
            MaxAangiftes = 24;
        }

        /// <summary>
        /// Example: with MaxAangiftes 24 and 50 root children across all inputs, the result is
        /// prefix1, prefix2 and prefix3, holding 24, 24 and 2 children. With no children at all, an
        /// empty prefix1.biztax holding only its root is still saved and returned. Null filenames
        /// and files without a document element are skipped, and a Load failure is thrown to the
        /// caller.
        /// </summary>
        public IList<string> Combine(string outputPrefix, IEnumerable<string> inputFilenames)
        {
            var outputFiles = new List<string>();

            _documentNumber = 1;
            _outputPrefix = outputPrefix;
            NewDocument();

            foreach (var inputFilename in inputFilenames)
            {
                if (inputFilename == null) continue;

                var document = new XmlDocument();
                document.Load(inputFilename);

                if (document.DocumentElement==null) continue;
                
                // loop through all root children
                foreach (XmlNode importNode in document.DocumentElement.ChildNodes)
                {
                    // start new document
                    if (_currentDocumentCount >= MaxAangiftes)
                    {
                        // The cap is checked before a child is added, so a new file is opened only
                        // when another child arrives and no empty trailing file is made.
                        // NewDocument saves the full document under the filename recorded here.
                        outputFiles.Add(_currentDocumentFilename);
                        NewDocument();
                    }

                    // add a copy of node to document
                    XmlNode importedNode = _currentDocument.ImportNode(importNode, true);
                    // ImportNode with deep set to true copies the node and its subtree into the
                    // current document. XmlDocument refuses to append a node that belongs to
                    // another document.
                    _currentDocumentRoot.AppendChild(importedNode);
                    _currentDocumentCount++;
                }
            }

            outputFiles.Add(_currentDocumentFilename);

            // Saves the last, possibly partial, document. Clearing the fields afterwards keeps the
            // first NewDocument of the next Combine from saving this document again.
            SaveDocument();
            _currentDocument = null;
            _currentDocumentRoot = null;

            return outputFiles;
        }

        /* private methods */

        private void NewDocument()
        {
            // Saves the previous document first. On the first call the field is null and nothing
            // is written.
            SaveDocument();
            _currentDocument = new XmlDocument();
            _currentDocumentRoot = _currentDocument.CreateElement("biztax");
            _currentDocumentCount = 0;
            // The name is built before _documentNumber is incremented, so the first file carries
            // the number Combine set, 1.
            _currentDocumentFilename = $"{_outputPrefix}{_documentNumber}.biztax";

            _currentDocument.AppendChild(_currentDocumentRoot);
            _documentNumber++;
        }

        private void SaveDocument()
        {
            _currentDocument?.Save(_currentDocumentFilename);
        }
    }



    [UsedImplicitly]
    public class DateRestriction : Restriction
    {
        public override bool IsValid(string value)
        {
            DateTime result;
            // TryParse uses the current culture, so which date texts pass depends on the settings
            // of the machine.
            return DateTime.TryParse(value, out result);
        }
    }

    [UsedImplicitly]
    public class ExplicitXbrlDimensionType : XbrlDimensionType
    {
        public ExplicitXbrlDimensionType()
        {
            Values = new List<string>();
        }

        /* public properties */

        public List<string> Values { get; set; }

        /* public methods */

        public override bool IsValid(string value)
        {
            // Exact, case-sensitive match against the allowed member names, prefix included, as in
            // d-per:TaxPeriod-0Member.
            return Values.Contains(value);
        }

        public override string GetIdForContextName(string value)
        {
            // Drops everything up to the first colon: "d-per:TaxPeriod-0Member" gives
            // "TaxPeriod-0Member". A value without a colon is returned as it is.
            var tokens = value.Split(new[] {':'}, 2);
            return (tokens.Length == 2) ? tokens[1] : value;
        }

        public override void Write(SimpleXmlWriter simpleXmlWriter, string value)
        {
            // A bare member name takes the prefix of the dimension: with Name
            // "d-per:PeriodDimension", the value "TaxPeriod-1Member" is written as
            // "d-per:TaxPeriod-1Member".
            if (!value.Contains(":"))
                value = Name.Split(':')[0] + ":" + value;

            simpleXmlWriter.AddElement("xbrldi", "explicitMember", value,
                w => w.AddAttribute("", "dimension", Name));
        }
    }

    [UsedImplicitly]
    public class MaxLengthRestriction : Restriction
    {
        private readonly int _length;

        public MaxLengthRestriction(int length)
        {
            _length = length;
        }

        public override bool IsValid(string value)
        {
            // Counts UTF-16 characters. A value exactly _length long still passes.
            return value.Length <= _length;
        }
    }

    [UsedImplicitly]
    public class MinLengthRestriction : Restriction
    {
        private readonly int _length;

        public MinLengthRestriction(int length)
        {
            _length = length;
        }

        public override bool IsValid(string value)
        {
            return value.Length >= _length;
        }
    }

    [UsedImplicitly]
    public class PatternRestriction : Restriction
    {
        private readonly System.Text.RegularExpressions.Regex _pattern;

        public PatternRestriction(System.Text.RegularExpressions.Regex pattern)
        {
            _pattern = pattern;
        }

        public override bool IsValid(string value)
        {
            // IsMatch succeeds when the pattern occurs anywhere in the value, unless the pattern
            // itself is anchored.
            return _pattern.IsMatch(value);
        }
    }

    [UsedImplicitly]
    public abstract class Restriction
    {
        protected Restriction()
        {
        }

        /* public methods */

        public abstract bool IsValid(string value);
    }


    [UsedImplicitly]
    public class SimpleXmlWriter
    {
        /// <summary>
        /// Resolves every prefix that is passed to AddElement and AddAttribute, so each prefix used
        /// must be registered in it.
        /// </summary>
        private readonly XmlNamespaceManager _xmlNamespaceManager;

        /* public proeprties */

        public XmlWriter XmlWriter { get; set; }

        /* c-tor */

        public SimpleXmlWriter(XmlWriter xmlWriter, XmlNamespaceManager xmlNamespaceManager)
        {
            XmlWriter = xmlWriter;
            _xmlNamespaceManager = xmlNamespaceManager;
        }

        /* public methods */

        public SimpleXmlWriter AddNamespaceAttributes()
        {
            // Writes an xmlns declaration for each prefix in the manager except the reserved xmlns
            // one. Call it right after an element is started and before any of its content.
            foreach (string prefix in _xmlNamespaceManager)
                if (prefix != "xmlns")
                    AddAttribute("xmlns", prefix, _xmlNamespaceManager.LookupNamespace(prefix));

            return this;
        }

        public SimpleXmlWriter AddElement(string nsPrefix, string localName, string value)
        {
            return AddElement(nsPrefix, localName, value, null);
        }

        public SimpleXmlWriter AddElement(string nsPrefix, string localName, Action<SimpleXmlWriter> action)
        {
            return AddElement(nsPrefix, localName, null, action);
        }

        public SimpleXmlWriter AddElement(string nsPrefix, string localName, string value, Action<SimpleXmlWriter> action)
        {
            string ns = _xmlNamespaceManager.LookupNamespace(nsPrefix);

            // The action runs before the text because XmlWriter accepts attributes only before an
            // element's content. This lets callers add attributes and child elements through the
            // action.
            XmlWriter.WriteStartElement(nsPrefix, localName, ns);
            action?.Invoke(this);
            if (value != null) XmlWriter.WriteString(value);
            XmlWriter.WriteEndElement();

            return this;
        }

        public SimpleXmlWriter AddElement(string nsPrefix, string localName, DateTime dateTime)
        {
            // Writes the date only, as year-month-day, so 31 March 2020 becomes 2020-03-31.
            return AddElement(nsPrefix, localName, dateTime.ToString("yyyy-MM-dd"));
        }

        public SimpleXmlWriter AddAttribute(string nsPrefix, string localName, string value)
        {
            try
            {
                // An empty or null prefix writes a plain attribute with no namespace. A null value
                // is written as an empty string.
                if (String.IsNullOrEmpty(nsPrefix))
                {
                    XmlWriter.WriteAttributeString(localName, value ?? String.Empty);
                }
                else
                {
                    string ns = _xmlNamespaceManager.LookupNamespace(nsPrefix);
                    XmlWriter.WriteAttributeString(nsPrefix, localName, ns, value ?? String.Empty);
                }
                return this;
            }
            catch
            {
                throw;
            }
        }
    }

    [UsedImplicitly]
    public class TypedXbrlDimensionType : XbrlDimensionType
    {
        /* public properties */

        public List<Restriction> Restrictions { get; set; }

        /* public methods */

        public override bool IsValid(string value)
        {
            // Every restriction must pass. With an empty list, any value is valid.
            foreach (Restriction restriction in Restrictions)
                if (!restriction.IsValid(value))
                    return false;

            return true;
        }

        public override string GetIdForContextName(string value)
        {
            return value;
        }

        public override void Write(SimpleXmlWriter simpleXmlWriter, string value)
        {
            // Name must contain a colon. For "d-ty:ReinvestmentTypedDimension" the child element
            // is d-ty:ReinvestmentTypedID, placed inside an xbrldi:typedMember whose dimension
            // attribute is the full Name.
            var tokens = Name.Split(new[] {':'}, 2);
            string prefix = tokens[0];
            string localname = tokens[1].Replace("Dimension", "ID");

            simpleXmlWriter.AddElement("xbrldi", "typedMember",
                w => w.AddAttribute("", "dimension", Name)
                    .AddElement(prefix, localname, value));
        }
    }
}
