using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Reads settings from a Velrorel config file. Without a file name the global config beside
    /// the program is read. The global config holds &lt;setting name="..."&gt; elements; a local
    /// config (as PortableXmlSettingsProvider writes it) holds one element per setting name.
    /// A missing or unreadable file yields no properties.
    /// </summary>
    [ComVisible(true)]
    public class GlobalConfigSettingsLoader : ISettingsLoader
    {
        private readonly XmlNode _root;
        private readonly bool _isLocalConfig;

        public GlobalConfigSettingsLoader(string file, bool isLocalConfig)
        {
            _isLocalConfig = isLocalConfig;
            var path = file ?? LocalVelrorelSettingsNameProvider.GetGlobalConfigFullname();
            if (!File.Exists(path))
                return;

            try
            {
                var doc = new XmlDocument { XmlResolver = null };
                doc.Load(path);
                _root = doc.SelectSingleNode("settings");
            }
            catch (Exception)
            {
                _root = null;
            }
        }

        private IList<XmlNode> GetNodes(string keyName)
        {
            if (_root == null)
                return new List<XmlNode>();

            var nodes = _isLocalConfig
                ? _root.SelectNodes(keyName)
                : _root.SelectNodes(String.Format("setting[@name='{0}']", keyName));
            return nodes.Cast<XmlNode>().ToList();
        }

        public bool TryGetPropertyAsString(string keyName, out string property)
        {
            var node = GetNodes(keyName).FirstOrDefault();
            property = node?.InnerText;
            return node != null;
        }

        public bool TryGetPropertyAsBool(string keyName, out bool property)
        {
            property = false;
            string text;
            if (!TryGetPropertyAsString(keyName, out text))
                return false;

            if (text == "0" || text == "1")
            {
                property = text == "1";
                return true;
            }
            return bool.TryParse(text, out property);
        }

        public bool TryGetPropertyAsInt(string keyName, out int property)
        {
            property = 0;
            string text;
            return TryGetPropertyAsString(keyName, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out property);
        }

        /// <summary>
        /// Every element of that name; an element with children gives the text of each child.
        /// </summary>
        public bool TryGetPropertiesAsString(string keyName, out IEnumerable<string> properties)
        {
            var nodes = GetNodes(keyName);
            properties = nodes.SelectMany(n => n.HasChildNodes && n.FirstChild is XmlElement
                ? n.ChildNodes.Cast<XmlNode>().Select(c => c.InnerText)
                : new[] { n.InnerText }).ToList();
            return nodes.Count > 0;
        }

        public bool TryGetPropertiesAsDateTime(string keyName, out DateTime date)
        {
            date = DateTime.MinValue;
            string text;
            return TryGetPropertyAsString(keyName, out text) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
