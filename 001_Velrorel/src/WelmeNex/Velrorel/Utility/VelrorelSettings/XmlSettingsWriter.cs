using System;
using System.Configuration;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Description:
    /// Deze klasse is een soort van XmlSettingsProvider. Het enige verschil is dat deze klasse kan worden gebruikt om het config-bestand
    /// te updaten.
    /// De reden waarom het config-bestand wordt aangepast: bij een velrorel update in de loader-applicatie moet er via reflection eerst een XmlSettingsWriter worden gecreëerd
    /// om de velrorel versie in het bestand op te slaan
    /// </summary>
    [ComVisible(true)]
    public class XmlSettingsWriter : ISettingsWriter
    {
        #region Constants
        private const string XmlRootNode = "settings";
        private const string VersionAttributeName = "version";
        #endregion
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        #region Properties
        public string Filename { set; get; }

        /// <summary>
        /// Must be set before LoadOrCreateXml runs, because a new document takes its version
        /// attribute from it; a null version makes CreateNewXmlConfig throw.
        /// </summary>
        public Version CurrentProgramVersion { set; get; }
        public bool IsLoaded { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a provider based on a xml-file. If filename does not exist an empty xml configuration-file is created
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="programVersion"></param>
        public XmlSettingsWriter(string filename, Version programVersion)
        {
            Filename = filename;
            CurrentProgramVersion = programVersion;

            // A missing or unreadable file gives an in-memory document; nothing reaches disk until
            // Save, which leaves an existing file that could not be loaded but reads by then
            // untouched, and replaces one that still cannot be read.
            SettingsXml = LoadOrCreateXml(filename);
        }

        /// <summary>
        /// Filename stays null with this constructor, so it must be set before Save; otherwise Save
        /// only logs the failure.
        /// </summary>
        public XmlSettingsWriter(XmlDocument settingsXml, Version programVersion)
        {
            CurrentProgramVersion = programVersion;
            // Counts as loaded even though no file was read.
            IsLoaded = true;

            SettingsXml = settingsXml;
        }
        #endregion

        private XmlDocument SettingsXml { set; get; }

        /// <summary>
        /// Probeert een Xml document te vinden. Als velrorel.conf niet bestaat wordt er een nieuw bestand aangemaakt
        /// </summary>
        /// <returns></returns>
        public XmlDocument LoadOrCreateXml(string filename)
        {
            XmlDocument resultDoc;
            // False covers both a missing file and one that failed to parse.
            IsLoaded = TryLoadXmlFile(out resultDoc, filename);
            if (IsLoaded)
                return resultDoc;

            return CreateNewXmlConfig(CurrentProgramVersion);
        }

        /// <summary>
        /// Probeert om een XmlDocument te vinden.
        /// MByte als de file de filename bestaat. Dan wordt het doc geladen.
        /// Mindien de file niet bestaat geef else false terug
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        /// <param name="filename"> </param>
        public bool TryLoadXmlFile(out XmlDocument doc, string filename)
        {
            if (File.Exists(filename))
            {
                //Probeer om te laden
                try
                {
                    doc = new XmlDocument();
                    doc.Load(filename);
                    return true;
                }
                catch (Exception ex)
                {
                    doc = null;
                    Logger.Warn("XML config load failed, but file exists!: " + ex);
                    return false;
                }
            }
            else
            {
                doc = null;
                return false;
            }
        }

        /// <summary>
        /// Creëert een nieuw config-bestand met een default versie.
        /// </summary>
        /// <returns></returns>
        public static XmlDocument CreateNewXmlConfig(Version version)
        {
            XmlDocument doc = new XmlDocument();
            // The empty standalone argument leaves the standalone attribute out of the
            // declaration.
            var xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(xmlDeclaration);

            //create settings node
            var settingsNode = doc.CreateNode(XmlNodeType.Element, XmlRootNode, "");

            //Add an version attribute
            var versionAttribute = doc.CreateAttribute(VersionAttributeName);
            versionAttribute.Value = version.ToString();
            settingsNode.Attributes.Append(versionAttribute);

            //Add root settings-node
            doc.AppendChild(settingsNode);

            return doc;
        }

        /// <summary>
        /// Haalt het versienummer op uit de xml. Indien het version attribuut niet wordt gevonden wordt er false gereturned
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public bool TryGetVersion(out Version version)
        {
            try
            {
                // A missing root, missing attribute or malformed string all end in the catch;
                // Version needs two to four parts, so "4.2.1" parses and "4" does not.
                var versionString = SettingsXml.SelectSingleNode(XmlRootNode).Attributes[VersionAttributeName].InnerText;
                version = new Version(versionString);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Warn("Geen versie attribute gevonden in config file. Exception: {0}", ex.ToString());
                version = null;
                return false;
            }


        }

        /// <summary>
        /// Haalt een specifiek setting uit het configuratiebestand
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public string GetValue(SettingsProperty setting)
        {
            string result;
            try
            {
                // Values live in child elements named after the setting, e.g.
                // <settings><Name>value</Name></settings>. A missing element falls back to
                // DefaultValue, or "" when that is null.
                result = SettingsXml.SelectSingleNode("settings/" + setting.Name).InnerText;
            }
            catch (Exception)
            {
                result = setting.DefaultValue != null ? setting.DefaultValue.ToString() : "";
            }
            return result;
        }

        /// <summary>
        /// Sets a setting
        /// </summary>
        /// <param name="propertyValue"></param>
        public void SetValue(SettingsPropertyValue propertyValue)
        {
            XmlElement property;
            try
            {
                // A failed lookup is handled like a missing node, so a new element is appended
                // below.
                property = (XmlElement)SettingsXml.SelectSingleNode("settings/" + propertyValue.Name);
            }
            catch (Exception ex)
            {
                property = null;
                Logger.Warn(String.Format("SetValue for property {0} failed. Exception: {1}", propertyValue, ex));
            }

            if (property != null)
            {
                property.InnerText = propertyValue.SerializedValue.ToString();
            }
            else
            {
                //Create a new node and set inner text value
                property = SettingsXml.CreateElement(propertyValue.Name);
                // The new element goes under the "settings" root, which must exist;
                // CreateNewXmlConfig always creates it.
                property.InnerText = propertyValue.SerializedValue.ToString();

                //Append the node to the settings node
                SettingsXml.SelectSingleNode(XmlRootNode).AppendChild(property);
            }
        }

        /// <summary>
        /// Saves the complete xml file
        /// </summary>
        public void Save()
        {
            try
            {
                // Failures are only logged; the caller cannot tell whether the file was written.
                XmlDocument stored;
                if (!IsLoaded && TryLoadXmlFile(out stored, Filename))
                {
                    Logger.Warn(String.Format("Save config skipped, existing file was not loaded. Filename: {0}", Filename));
                    return;
                }
                SettingsXml.Save(Filename);
            }
            catch (Exception ex)
            {
                Logger.Warn(String.Format("Save config failed! Filename: {0}, \nException: {1}", Filename, ex));
            }
        }
    }
}
