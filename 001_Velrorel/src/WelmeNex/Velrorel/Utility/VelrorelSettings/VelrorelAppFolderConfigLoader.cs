using System;
using System.IO;
using System.Xml;
using System.Windows;
using System.Globalization;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Class with responsbility to load the global velrorel appfolder settingsconfigurations
    /// </summary>
    [ComVisible(true)]
    public class VelrorelAppFolderConfigLoader
    {
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        #region License
        /// <summary>
        /// Returns false with license null when the file is missing or loading fails; exceptions
        /// are logged, never thrown.
        /// </summary>
        public bool TryLoadLicense(out VelrorelLicense license, string file)
        {
            license = null;
            if (!File.Exists(file))
                return false;

            try
            {
                var doc = new XmlDocument();
                doc.Load(file);

                //Get the root node 'settings
                var rootNode = doc.SelectSingleNode("settings");
                // A null root node still gets here: GetValue then yields empty strings, so the
                // license is built from empty values.
                license = LoadLicense(rootNode);
            }
            catch (Exception ex)
            {
                _logger.Warn(ex, "TryLoadLicence failed: " + ex, new object[] { });
                return false;
            }

            return true;
        }
        #endregion

        public bool TryLoad(out VelrorelAppFolderSettings settings, string file)
        {
            settings = null;
            if (!File.Exists(file))
                return false;

            try
            {
                var doc = new XmlDocument();
                doc.Load(file);

                settings = new VelrorelAppFolderSettings();

                //Get the root node 'settings
                var rootNode = doc.SelectSingleNode("settings");

                //Get the license-properties and create the license
                var license = LoadLicense(rootNode);

                // Formatted with the invariant culture so the stored text does not depend on the
                // machine's regional settings.
                settings.LicenceK = license.K.ToString(CultureInfo.InvariantCulture);
                settings.LicenceL = license.L.ToString(CultureInfo.InvariantCulture);
                settings.LicenceM = license.M.ToString(CultureInfo.InvariantCulture);

                //Load the date of the last update. Notice this is created only one time. Therefore it's users-setting is not used.
                var lastUpdateString = GetValue(rootNode, "LastUpdate");
                DateTime lastUpdate;

                // A missing or unparseable value falls back to the write time of velrorel.exe in
                // PathBinAJR, else to 1 January of the current year.
                if (!DateTime.TryParse(lastUpdateString, CultureInfo.CreateSpecificCulture("be"), DateTimeStyles.None, out lastUpdate))
                {
                    //oude versies waren niet culture afhankelijk
                    var binAjr = System.IO.Path.Combine(Utility.Settings.Default.PathBinAJR, "velrorel.exe");
                    if (File.Exists(binAjr))
                    {
                        var fileInfo = new FileInfo(binAjr);
                        lastUpdate = fileInfo.LastWriteTime;
                    }
                    else
                    {
                        lastUpdate = new DateTime(DateTime.Now.Year, 1, 1);
                    }
                }
                settings.LastUpdate = lastUpdate;
            }
            catch (Exception ex)
            {
                _logger.Warn(ex, "TryLoad failed: " + ex, new object[] { });
                return false;
            }
            return true;
        }

        private VelrorelLicense LoadLicense(XmlNode rootNode)
        {
            var licenseKString = GetValue(rootNode, "LicentieK");
            var licenseLString = GetValue(rootNode, "LicentieL");
            var licenseMString = GetValue(rootNode, "LicentieM");

            var license = new VelrorelLicense();
            license.FromString(licenseKString, licenseLString, licenseMString);

            return license;
        }

        public string GetValue(XmlNode rootnode, string property)
        {
            // A null root reads the same as a missing setting: empty string.
            if (rootnode == null) return string.Empty;

            // Only the first <setting name="..."> match counts; later duplicates are ignored.
            var node = rootnode.SelectSingleNode(String.Format("setting[@name='{0}']", property));
            if (node == null) return string.Empty;

            return node.InnerText;
        }
    }
}
