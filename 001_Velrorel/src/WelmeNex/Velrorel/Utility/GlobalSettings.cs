/*
 * Holds the process-wide license and version state, created lazily through Default. The
 * constructor looks for a valid license in this order: the loader's Ajr license from the registry,
 * the global configuration file, then the local user settings. The first valid one is stored
 * through SetLicense, which also mirrors it into local settings, and a registry or local hit is
 * written back into the global config file. If no source is valid, License stays the Invalid
 * placeholder. The constructor then compares versions to set IsNewVelrorelVersion.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.Utility.VelrorelSettings;


namespace WelmeNex.Velrorel.Utility
{
 
        [ComVisible(true)]
        public class GlobalSettings
        {
            private static GlobalSettings _default;
            public static GlobalSettings Default 
            { 
                get 
                {
                    // The first access runs the whole constructor, including the license lookup
                    // and the settings-version update; later accesses reuse that instance.
                    if (_default == null)
                        _default = new GlobalSettings();

                    return _default;
                }
            }

            public VelrorelLicense License { get; private set; }

            public bool IsNewVelrorelVersion { get; private set; }
        
            private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

            public GlobalSettings()
            {
                // Starting from Invalid keeps License non-null when no source yields a valid
                // license.
                License = VelrorelLicense.Invalid();
                //
                // Laad de licentie uit het register
                //
                var loader = new VelrorelGlobalSettingsLoader(new RegistrySettingsLoader());
                loader.LoadLicenceSettings();

                if (loader.HasVelrorelLicenceAjr && loader.VelrorelLicenseAjr.IsValid())
                {
                    Logger.Info("Check 1: Registry licentie gebruikt");
                    SetLicense(loader.VelrorelLicenseAjr);
                    Logger.Info("Globale config niet gebruikt. Probeer geldige licentie in globale config op te slaan.");
                    SaveToGlobalLic(loader.VelrorelLicenseAjr);
                }
                else
                {
                    //
                    // Laad de licentie uit de globale configuratie file
                    //
                    VelrorelLicense l;
                    if (TryLoadLicenseFromGlobalConfig(out l) && l.IsValid())
                    {
                        Logger.Info("Check 2: Globale licentie gebruikt");
                        SetLicense(l);
                    }
                    else
                    {
                        //
                        // Laad de licentie uit de lokale settings
                        //
                        if (TryGetLocalLicense( out l ) && l.IsValid())
                        {
                            Logger.Info("Check 3: Lokale licentie gebruikt");
                            SetLicense(l);
                            Logger.Info("Globale config niet gebruikt. Probeer geldige licentie in globale config op te slaan.");
                            SaveToGlobalLic(l);
                        }
                        else
                        {
                            Logger.Info("Geen geldige licentie gevonden -> licentie form wordt getoond");
                        }
                    }
                }
                // This runs whatever the license outcome, so the settings version is updated on
                // every construction.
                CheckVelrorelSettingsVersionForUpgrade();
            }

            public bool SaveToGlobalLic(VelrorelLicense license)
            {
                var pathFile = LocalVelrorelSettingsNameProvider.GetGlobalConfigFullname();
                // Only an existing global config file is updated; this method never creates one.
                if (File.Exists(pathFile))
                {
                    try
                    {
                        var doc = new XmlDocument();
                        // Disabling the resolver stops the XmlDocument from fetching external DTDs
                        // or entities while loading.
                        doc.XmlResolver = null;

                        doc.Load(pathFile);

                        // A setting missing from the file is skipped silently: SetAttributeValue
                        // returns false, that result is ignored, and the file is still saved and
                        // true returned.
                        SetAttributeValue(doc, "LicentieK", license.K.ToString( CultureInfo.InvariantCulture ));
                        SetAttributeValue(doc, "LicentieL", license.L.ToString( CultureInfo.InvariantCulture ));
                        SetAttributeValue(doc, "LicentieM", license.M.ToString( CultureInfo.InvariantCulture ));
                        SetAttributeValue(doc, "LicentieV", license.V.ToString( CultureInfo.InvariantCulture ));

                        doc.Save(pathFile);

                        Logger.Info("Globale config updated. Licence = " + license);

                        return true;
                    }
                    catch (Exception ex)
                    {
                        Logger.InfoException(string.Format("Kan globale licentie file niet updaten: {0}", pathFile), ex);
                        return false;
                    }
                }
                Logger.Info(string.Format("Globale settings file niet gevonden voor geupdate licentie weg te schrijven: {0}", pathFile));
                return false;
            }

            public bool SetAttributeValue(XmlDocument doc, string property, string value)
            {
                // The XPath matches the first setting element anywhere in the document whose name
                // attribute equals property, e.g. //setting[@name='LicentieK'], and replaces its
                // whole text content.
                XmlNode node = doc.SelectSingleNode(string.Format("//setting[@name='{0}']", property));
                if (node != null)
                {
                    node.InnerText = value;
                    return true;
                }

                return false;
            }

            public void CheckVelrorelSettingsVersionForUpgrade()
            {
                // Both strings must parse as System.Version or this throws. Example: settings
                // 2.3.0 and program 2.4.0 give v > sv, so IsNewVelrorelVersion becomes true.
                System.Version sv = new System.Version(Utility.Settings.Default.SettingsVersion);
                System.Version v = new System.Version(global::WelmeNex.Velrorel.Utility.VelrorelVersion.Version);
                
                IsNewVelrorelVersion = v > sv;
                if (IsNewVelrorelVersion)
                    Logger.Info(string.Format("New Velrorel Version: velrorel={0}, settings={1}", v, sv));

                // The stored settings version is replaced with VersionReleaseNumber, so the next
                // start compares against that value.
                Utility.Settings.Default.SettingsVersion = Utility.Settings.Default.VersionReleaseNumber;
            }

            public void SetLicense(VelrorelLicense license)
            {
                License = license;
                SetLocalLicense(license);
                Logger.Info("Licentie: " + license.ToString());
            }

            public void SetLocalLicense(VelrorelLicense license)
            {
                // K is written zero-padded to seven digits, e.g. 42 becomes "0000042".
                Utility.Settings.Default.LicenseK = string.Format("{0:0000000}", license.K);
                Utility.Settings.Default.LicenseL = license.L.ToString( CultureInfo.InvariantCulture );
                Utility.Settings.Default.LicenseM = license.M.ToString( CultureInfo.InvariantCulture );
                Utility.Settings.Default.LicenseVersion = license.V.ToString();
            }

            public bool TryGetLocalLicense(out VelrorelLicense license)
            {
                license = new VelrorelLicense();
                // license is a fresh object even when parsing fails, unlike
                // TryLoadLicenseFromGlobalConfig, which sets it to null on failure.
                if (license.FromString(Utility.Settings.Default.LicenseK, Utility.Settings.Default.LicenseL, Utility.Settings.Default.LicenseM))
                    return true;

                return false;
            }

            public bool IsBiztaxEnabled()
            {
                // The developer flag enables Biztax without any license; otherwise the singleton's
                // license decides, not this instance's.
                if (Utility.Settings.Default.Ontwikkelaar)
                    return true;
                else if (GlobalSettings.Default.License != null)
                    return GlobalSettings.Default.License.IsBiztaxLicence();

                return false;
            }

            public bool TryLoadLicenseFromGlobalConfig(out VelrorelLicense license)
            {
                // A null result from FromVelrorelAppFolder means there is no global config, and
                // the method reports failure.
                var settings = VelrorelAppFolderSettings.FromVelrorelAppFolder();
                if (settings != null)
                {
                    license = new VelrorelLicense();
                    if (license.FromString(settings.LicenceK, settings.LicenceL, settings.LicenceM))
                        return true;
                }
                license = null;
                return false;
            }

            public void SaveLicenseToRegistry()
            {
                // Registry names join a letter with the AJR year, e.g. AJR 2020 gives K2020,
                // L2020, M2020 and V2020. The values come from the local settings, so
                // SetLocalLicense must have run first for them to hold the current license.
                int ajrCode = Utility.Settings.Default.AJR;
                var keyK = "K" + ajrCode;
                var keyL = "L" + ajrCode;
                var keyM = "M" + ajrCode;
                var keyV = "V" + ajrCode;

                var loader = new RegistrySettingsLoader();
                loader.SetPropertyAsString(keyK, Utility.Settings.Default.LicenseK);
                loader.SetPropertyAsString(keyL, Utility.Settings.Default.LicenseL);
                loader.SetPropertyAsString(keyM, Utility.Settings.Default.LicenseM);
                loader.SetPropertyAsString(keyV, Utility.Settings.Default.LicenseVersion);
            }
    }
}
