using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.FirstMigration;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace WelmeNex.Velrorel.Utility
{
    using System;
    using System.Configuration;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Utility;

    [SettingsProvider(typeof(PortableXmlSettingsProvider))]
    [SettingsGroupName("Velrorel")]
    [ComVisible(true)]
    public sealed class Settings : ApplicationSettingsBase
    {
        #region LOGGER

        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        public Settings(bool tryLoadGlobalAppSettings = true)
        {
            Logger.Info("Create settings: constructor");

            if (tryLoadGlobalAppSettings)
            {                
                Logger.Info("Load global app settings");
                var globalAppSettings =  VelrorelAppFolderSettings.FromVelrorelAppFolder();
                if (globalAppSettings != null)
                {
                    Logger.Info("Global app settings loaded");
                    LastUpdate = globalAppSettings.LastUpdate;
                }
            }
            if (!string.IsNullOrEmpty(User))
            {
                Logger.Info("Special user: " + User);
                // Copy settings from HKLM if not done before
                if (!Utility.Properties.Settings.Default.HasLocalMachineCopy)
                {
                    RegistrySettingsProvider.CopyCurrentUserFromLocalMachine();
                    Utility.Properties.Settings.Default.HasLocalMachineCopy = true;
                    Utility.Properties.Settings.Default.Save();
                }
                Reload();
            }
            UpdateMru();
            SingleInstance = false;
        }

        public int AJR
        {
            get { return 2021; }
        }

        public int IJR
        {
            get { return 2020; }
        }

        public string VersionReleaseNumber
        {
            get { return global::WelmeNex.Velrorel.Utility.VelrorelVersion.Version; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("0.0")]
        public string SettingsVersion {
            get
            {
                return ((string)(this["SettingsVersion"]));
            }
            set
            {
                this["SettingsVersion"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PdfPrintoutsSavePath {
            get
            {
                return ((string)(this["PdfPrintoutsSavePath"]));
            }
            set
            {
                this["PdfPrintoutsSavePath"] = value;
            }
        }

        public string VersionReleaseYear
        {
            get { return $"{AJR} {(global::WelmeNex.Velrorel.Utility.VelrorelVersion.Version)}"; }
        }




        public bool IsVoorlopigeVersiePb => true;

        public bool IsTowBeschikbaar => false;

        public bool IsTowBniBeschikbaar => false;
        
        public bool AjrCijfersBeschikbaarSimulatieSocialeBijdragen => true;

        public bool AjrCijfersBeschikbaarSimulatieLoonberekening => true;

        public bool AjrCijfersBeschikbaarSimulatieVaaPersonenwagens => true;

        public bool IsVoorlopigeVersieVenb => true;


        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool Ontwikkelaar {
            get
            {
                return ((bool)(this["Ontwikkelaar"]));
            }
            set
            {
                this["Ontwikkelaar"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        [RegistryValueKind(Microsoft.Win32.RegistryValueKind.DWord)]
        public bool VorigJaarTonen
        {
            get
            {
                return ((bool)(this["VorigJaarTonen"]));
            }
            set
            {
                this["VorigJaarTonen"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        [RegistryValueKind(Microsoft.Win32.RegistryValueKind.DWord)]
        public bool Kaderopvullen
        {
            get
            {
                return ((bool)(this["Kaderopvullen"]));
            }
            set
            {
                this["Kaderopvullen"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [RegistryValueKind(Microsoft.Win32.RegistryValueKind.DWord)]
        public bool Preview
        {
            get
            {
                return ((bool)(this["Preview"]));
            }
            set
            {
                this["Preview"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int PrintSoort
        {
            get
            {
                return ((int)(this["PrintSoort"]));
            }
            set
            {
                this["PrintSoort"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int PrintSoortV
        {
            get
            {
                return ((int)(this["PrintSoortV"]));
            }
            set
            {
                this["PrintSoortV"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool PrintBijlagenV
        {
            get
            {
                return ((bool)(this["PrintBijlagenV"]));
            }
            set
            {
                this["PrintBijlagenV"] = value;
            }
        }



        public string PathBinIJR => PathBin.Replace(Default.AJR.ToString(), Default.IJR.ToString());
        public string PathBinAJR => PathBin;
        public string PathBinAJRDbf => System.IO.Path.Combine(PathBinAJR, "DBF") + "\\";

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string tow_user
        {
            get
            {
                return ((string)(this["tow_user"]));
            }
            set
            {
                this["tow_user"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string tow_email
        {
            get
            {
                return ((string)(this["tow_email"]));
            }
            set
            {
                this["tow_email"] = value;
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string User {
            get
            {
                return ((string)(this["User"]));
            }
            set
            {
                this["User"] = value;
            }
        }

        [UserScopedSetting]
        public string Locatie1
        {
            get
            {
                if(string.IsNullOrEmpty((string)this["Locatie1"])) this["Locatie1"] = DataMap;
                return ((string)(this["Locatie1"]));
            }
            set
            {
                this["Locatie1"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Locatie2
        {
            get
            {
                return ((string)(this["Locatie2"]));
            }
            set
            {
                this["Locatie2"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [RegistryValueKind(Microsoft.Win32.RegistryValueKind.DWord)]
        public Language language
        {
            get
            {
                return ((Language)(this["language"]));
            }
            set
            {
                this["language"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        [RegistryValueKind(Microsoft.Win32.RegistryValueKind.DWord)]
        public bool AutomatischeUpdateCheck
        {
            get
            {
                return ((bool)(this["AutomatischeUpdateCheck"]));
            }
            set
            {
                this["AutomatischeUpdateCheck"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LastAcknowledgedStartupInfoPopupPB
        {
            get
            {
                return ((int)(this["LastAcknowledgedStartupInfoPopupPB"]));
            }
            set
            {
                this["LastAcknowledgedStartupInfoPopupPB"] = value;
            }
        }

        [UserScopedSetting()]
        [ConfigurationCollection(typeof(string[]))]
        [RegistryApplicationSpecific()]
        [SettingsKeyName("Mru2021")]
        public string[] MruPb
        {
            get
            {
                if(this["MruPb"] == null) this["MruPb"] = new string[] {};
                return ((string[])(this["MruPb"]));
            }
            set
            {
                this["MruPb"] = UpdateMru(value ?? new string[] { });
            }
        }

        [UserScopedSetting()]
        [ConfigurationCollection(typeof(string[]))]
        [RegistryApplicationSpecific()]
        [SettingsKeyName("Mru2021")]
        public string[] MruVenb
        {
            get
            {
                if (this["MruVenb"] == null) this["MruVenb"] = new string[] { };
                return ((string[])(this["MruVenb"]));
            }
            set
            {
                this["MruVenb"] = UpdateMru(value ?? new string[] { });
            }
        }

        [UserScopedSetting()]
        [ConfigurationCollection(typeof(string[]))]
        [RegistryApplicationSpecific()]
        [SettingsKeyName("Mru2021")]
        public string[] MruBniVen
        {
            get
            {
                if (this["MruBniVen"] == null) this["MruBniVen"] = new string[] { };
                return ((string[])(this["MruBniVen"]));
            }
            set
            {
                this["MruBniVen"] = UpdateMru(value ?? new string[] { });
            }
        }

        [UserScopedSetting()]
        [ConfigurationCollection(typeof(string[]))]
        [RegistryApplicationSpecific()]
        [SettingsKeyName("Mru2021")]
        public string[] MruRpb
        {
            get
            {
                if (this["MruRpb"] == null) this["MruRpb"] = new string[] { };
                return ((string[])(this["MruRpb"]));
            }
            set
            {
                this["MruRpb"] = UpdateMru(value ?? new string[] { });
            }
        }

        public void UpdateMru()
        {
            MruPb = MruPb; // Will force filter to take effect
        }

        private bool _mruFilterExists;
        public bool MruFilterExists
        {
            get
            {
                return _mruFilterExists;
            }
            set
            {
                _mruFilterExists = value;
                UpdateMru();
            }
        }

        private string[] UpdateMru(string[] value)
        {
            var filesOnly = new List<string>();
            var already = new List<string>();
            foreach (string item in value)
            {
                if(filesOnly.Count >= MruSize) break;
                var fileonly = item.Split(new char[] { ';' }, 2)[0];
                if (already.Contains(fileonly.ToLower())) continue;
                var fileInfo = new FileInfo(fileonly);
                if (!MruFilterExists || (fileInfo.Directory != null && fileInfo.Directory.Exists && fileInfo.Exists))
                    filesOnly.Add(item);

                already.Add(fileonly.ToLower());
            }
            return filesOnly.ToArray();
        }

        public void AddMRUPb(string value, int maxSize)
        {
            MruPb = AddMRU(MruPb, value, maxSize);
        }
        public void AddMRUVenb(string value, int maxSize)
        {
            MruVenb = AddMRU(MruVenb, value, maxSize);
        }
        public void AddMRUBniVen(string value, int maxSize)
        {
            MruBniVen = AddMRU(MruBniVen, value, maxSize);
        }
        public void AddMRURpb(string value, int maxSize)
        {
            MruRpb = AddMRU(MruRpb, value, maxSize);
        }

        public string[] AddMRU(string[] mruInstance, string value, int maxSize)
        {
            if (maxSize < 1) throw new ArgumentException("maxSize < 1", "maxSize");
            var v = value.Split(new[] { ';' }, 2)[0].ToLower();
            var modifiedMruPb = new List<string>
            {
                value
            };
            
            foreach (var valueFromMru in mruInstance)
                if (!valueFromMru.ToLower().StartsWith(v) && modifiedMruPb.Count < maxSize)
                    modifiedMruPb.Add(valueFromMru);
            return modifiedMruPb.ToArray();
        }

        public int MruSize
        {
            get
            {
                var size = ConfigurationManager.AppSettings["mruSize"];
                int result;
                if (size == null || !int.TryParse(size, out result))
                {
                    result = 10;
                }
                return result;
            }
        }

        public void AddMRUPb(string value)
        {
            AddMRUPb(value, MruSize);
        }
        public void AddMRUVenb(string value)
        {
            AddMRUVenb(value, MruSize);
        }
        public void AddMRUBniVen(string value)
        {
            AddMRUBniVen(value, MruSize);
        }
        public void AddMRURpb(string value)
        {
            AddMRURpb(value, MruSize);
        }

        private static bool IsEqual(string[] left, string[] right) 
        {
            if (left.Length != right.Length) return false;
            int i = 0;
            foreach (var x in left)
                if (x != right[i++]) return false;
            return true;
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string DataMap
        {
            get
            {
                if (string.IsNullOrEmpty((string)this["DataMap"])) this["DataMap"] = DefaultDataMap;
                if (!((string)this["DataMap"]).EndsWith("\\")) this["DataMap"] = this["DataMap"] + "\\";
                return ((string)(this["DataMap"]));
            }
            set
            {
                this["DataMap"] = value;
            }
        }

        public string LinkMap => Path.Combine(DataMap, "link");

        public string DefaultDataMap
        {
            get
            {
                var parent = new DirectoryInfo(PathBin);
                if(parent.Parent != null) parent = parent.Parent;
                if(parent.Parent != null) parent = parent.Parent;
                return parent.FullName + Path.DirectorySeparatorChar;
               
            }
        }

        public string PathBin
        {
            get
            {
                return new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName + "\\";
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsKeyName("Dir2021")]
        public string InstallDirAjr
        {
            get
            {
                return ((string)(this["InstallDirAjr"]));
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsKeyName("Dir2020")]
        public string InstallDirIjr
        {
            get
            {
                return ((string)(this["InstallDirIjr"]));
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("SqlCe")]
        public string db_service {
            get {
                return ((string)(this["db_service"]));
            }
            set {
                this["db_service"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool UseTempDossierContainer {
            get {
                return ((bool)(this["UseTempDossierContainer"]));
            }
            set {
                this["UseTempDossierContainer"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("www.software-site.example/nl")]
        public string velrorel_site_nl {
            get {
                return ((string)(this["velrorel_site_nl"]));
            }
            set {
                this["velrorel_site_nl"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("www.software-site.example/fr")]
        public string velrorel_site_fr {
            get {
                return ((string)(this["velrorel_site_fr"]));
            }
            set {
                this["velrorel_site_fr"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://www.publisher-site.example/nl")]
        public string professional_site_nl {
            get {
                return ((string)(this["professional_site_nl"]));
            }
            set {
                this["professional_site_nl"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://www.publisher-site.example/fr")]
        public string professional_site_fr {
            get {
                return ((string)(this["professional_site_fr"]));
            }
            set {
                this["professional_site_fr"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1I_00002751_FR_2011.pdf")]
        public string FilenameVenSocPDFFR {
            get {
                return ((string)(this["FilenameVenSocPDFFR"]));
            }
            set {
                this["FilenameVenSocPDFFR"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1I_00002751_NL_2011.pdf")]
        public string FilenameVenSocPDFNL {
            get {
                return ((string)(this["FilenameVenSocPDFNL"]));
            }
            set {
                this["FilenameVenSocPDFNL"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1I_00002751_DE_2011.pdf")]
        public string FilenameVenSocPDFDE {
            get {
                return ((string)(this["FilenameVenSocPDFDE"]));
            }
            set {
                this["FilenameVenSocPDFDE"] = value;
            }
        }

        public string velrorel_site { 
            get {
                return ((language.Value == Languages.Dutch) ? velrorel_site_nl : velrorel_site_fr);
            }
        }

        public string professional_site { 
            get {
                return ((language.Value == Languages.Dutch) ? professional_site_nl : professional_site_fr);
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UpdateChannel {
            get {
                return ((string)(this["UpdateChannel"]));
            }
            set {
                this["UpdateChannel"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool UpdateSilent {
            get {
                return ((bool)(this["UpdateSilent"]));
            }
            set {
                this["UpdateSilent"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://update.software-site.example/VelrorelUpdate/UpdateService.asmx")]
        public string UpdateURL {
            get {
                return ((string)(this["UpdateURL"]));
            }
            set {
                this["UpdateURL"] = value;
            }
        }

        public string DataMapIJR
        {
            get
            {
                return System.IO.Path.Combine(DataMap, "AJR" + IJR) + "\\";
            }
        }

        public string DataMapIJRVB
        {
            get
            {
                return System.IO.Path.Combine(DataMap, string.Format("AJR{0}v", IJR)) + "\\";
            }
        }

        public string DataMapAJR
        {
            get
            {
                return System.IO.Path.Combine(DataMap, "AJR" + AJR) + "\\";
            }
        }

        public string DataMapAjrVenb
        {
            get
            {
                return System.IO.Path.Combine(DataMap, string.Format("AJR{0}v", AJR)) + "\\";
            }
        }

        public string DataMapAjrBniVen
        {
            get
            {
                return DataMapAjrVenb;
            }
        }

        public string DataMapAjrRpb
        {
            get
            {
                return DataMapAjrVenb;
            }
        }

        [UserScopedSetting]
        [global::System.Configuration.ConfigurationCollection(typeof(string[]))]
        public string[] DataMapLocations {
            get
            {
                if (this["DataMapLocations"] == null || ((string[])(this["DataMapLocations"])).Length < 2)
                    this["DataMapLocations"] = new string[] { Locatie1, Locatie2 };
                return ((string[])(this["DataMapLocations"]));
            }
            set
            {
                this["DataMapLocations"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsKeyName("V2021")]
        public string LicenseVersion
        {
            get
            {
                return ((string)(this["LicenseVersion"]));
            }
            set
            {
                this["LicenseVersion"] = value;
            }
        }

        public string LicenseType
        {
            get
            {
                switch (LicenseVersion)
                {
                    case "411":
                        return "Plus";
                    case "100":
                        return "One";
                    case "110":
                        return "Classic";
                    case "111":
                        return "Net+";
                    case "310":
                        return "Prof";
                    case "311":
                        return "Net";
                    case "222":
                        return "BA_AC";
                    default:
                        return "";
                }
            }
        }

        public bool LicenseVersionProfOrNet
        {
            get
            {
                return (LicenseVersion != "222" && LicenseVersion != "100");
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsKeyName("K2021")]
        public string LicenseK
        {
            get
            {
                return ((string)(this["LicenseK"]));
            }
            set
            {
                this["LicenseK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [SettingsKeyName("M2021")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LicenseM {
            get
            {
                return ((string)(this["LicenseM"]));
            }
            set
            {
                this["LicenseM"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsKeyName("L2021")]
        public string LicenseL
        {
            get
            {
                return ((string)(this["LicenseL"]));
            }
            set
            {
                this["LicenseL"] = value;
            }
        }

        public string License
        {
            get
            {
                return LicenseK + "-" + LicenseL + "-" + LicenseM;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValue("true")]
        public bool SingleInstance
        {
            get
            {
                return ((bool)(this["SingleInstance"]));
            }
            set
            {
                this["SingleInstance"] = value;
            }
        }

        public bool showLastYearAndDataExists {
            get {
                return (Directory.Exists(DataMapIJR) && VorigJaarTonen);
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public bool ShowFiscaleBijlageInMaximizedWindow {
            get {
                return ((bool)(this["ShowFiscaleBijlageInMaximizedWindow"]));
            }
            set {
                this["ShowFiscaleBijlageInMaximizedWindow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrintPallet {
            get {
                return ((string)(this["PrintPallet"]));
            }
            set {
                this["PrintPallet"] = value;
            }
        }
        
        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool ToonLexfinDialoog {
            get {
                return ((bool)(this["ToonLexfinDialoog"]));
            }
            set {
                this["ToonLexfinDialoog"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool ToonInfoInLexfin {
            get {
                return ((bool)(this["ToonInfoInLexfin"]));
            }
            set {
                this["ToonInfoInLexfin"] = value;
            }
        }
        
        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool ToonTowVerzendenVolledigscherm {
            get {
                return ((bool)(this["ToonTowVerzendenVolledigscherm"]));
            }
            set {
                this["ToonTowVerzendenVolledigscherm"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool PrintAdresgegevensInEnveloppekader {
            get {
                return ((bool)(this["PrintAdresgegevensInEnveloppekader"]));
            }
            set {
                this["PrintAdresgegevensInEnveloppekader"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BiztaxMap {
            get {
                return ((string)(this["BiztaxMap"]));
            }
            set {
                this["BiztaxMap"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExactOnlineAccount {
            get {
                return ((string)(this["ExactOnlineAccount"]));
            }
            set {
                this["ExactOnlineAccount"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExactOnlinePassword {
            get {
                return ((string)(this["ExactOnlinePassword"]));
            }
            set {
                this["ExactOnlinePassword"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://start.exactonline.be")]
        public string ExactOnlineEndPoint {
            get {
                return ((string)(this["ExactOnlineEndPoint"]));
            }
            set {
                this["ExactOnlineEndPoint"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ExactOnlineBalansjaar {
            get {
                return ((int)(this["ExactOnlineBalansjaar"]));
            }
            set {
                this["ExactOnlineBalansjaar"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExactOnlineApplicatiesleutel {
            get {
                return ((string)(this["ExactOnlineApplicatiesleutel"]));
            }
            set {
                this["ExactOnlineApplicatiesleutel"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExactOnlineAdministratie {
            get {
                return ((string)(this["ExactOnlineAdministratie"]));
            }
            set {
                this["ExactOnlineAdministratie"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string[] BiztaxContactPersonen {
            get {
                return ((string[])(this["BiztaxContactPersonen"]));
            }
            set {
                this["BiztaxContactPersonen"] = value;
            }
        }

        [UserScopedSetting]
        public System.DateTime LastUpdate {
            get {
                return ((System.DateTime)(this["LastUpdate"]));
            }
            set {
                this["LastUpdate"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool ToonNieuwDossierDialoog {
            get {
                return ((bool)(this["ToonNieuwDossierDialoog"]));
            }
            set {
                this["ToonNieuwDossierDialoog"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("false")]
        public bool ToonEnkelVelrorelMappenInFileDialogs
        {
            get => (bool)this["ToonEnkelVelrorelMappenInFileDialogs"];
            set => this["ToonEnkelVelrorelMappenInFileDialogs"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://stats-api.example/v0")]
        public string GebruikStatistiekEndpoint {
            get {
                return ((string)(this["GebruikStatistiekEndpoint"]));
            }
            set {
                this["GebruikStatistiekEndpoint"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("YOUR_API_KEY")]
        public string ApiKey {
            get {
                return ((string)(this["ApiKey"]));
            }
            set {
                this["ApiKey"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool CollectUsageStatistics
        {
            get
            {
                return ((bool)(this["CollectUsageStatistics"]));
            }
            set
            {
                this["CollectUsageStatistics"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("true")]
        public bool UseStatsCompression
        {
            get
            {
                return ((bool)(this["UseStatsCompression"]));
            }
            set
            {
                this["UseStatsCompression"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public int UsageStatsTimeoutInSeconds
        {
            get
            {
                return ((int)(this["UsageStatsTimeoutInSeconds"]));
            }
            set
            {
                this["UsageStatsTimeoutInSeconds"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Chrome")]
        public string TowImportDefaultBrowser {
            get {
                return ((string)(this["TowImportDefaultBrowser"]));
            }
            set {
                this["TowImportDefaultBrowser"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int PbSnelleInvoerMode {
            get
            {
                return (int)this["PbSnelleInvoerMode"];
            }
            set
            {
                this["PbSnelleInvoerMode"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FirstSoftwareLocation {
            get
            {
                return (string)this["FirstSoftwareLocation"];
            }
            set
            {
                this["FirstSoftwareLocation"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("YOUR_MIGRATION_API_KEY")]
        public string FirstMigratieApiKey {
            get {
                return ((string)(this["FirstMigratieApiKey"]));
            }
            set {
                this["FirstMigratieApiKey"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("https://migration-api.example/v0")]
        public string FirstMigratieEndpoint {
            get {
                return ((string)(this["FirstMigratieEndpoint"]));
            }
            set {
                this["FirstMigratieEndpoint"] = value;
            }
        }

        [UserScopedSetting]
        public DateTime? FirstMigratiePlannedDate {
            get {
                return ((DateTime?)(this["FirstMigratiePlannedDate"]));
            }
            set {
                this["FirstMigratiePlannedDate"] = value;
            }
        }

        [UserScopedSetting]
        public DateTime? FirstMigratieMigrationDate {
            get {
                return ((DateTime?)(this["FirstMigratieMigrationDate"]));
            }
            set {
                this["FirstMigratieMigrationDate"] = value;
            }
        }

        [UserScopedSetting]
        public bool FirstMigratieCanMigrate {
            get {
                return ((bool)(this["FirstMigratieCanMigrate"]));
            }
            set {
                this["FirstMigratieCanMigrate"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public FirstMigratieStatus? FirstMigratieOverride {
            get => (FirstMigratieStatus?)(this["FirstMigratieOverride"]);
        }

        public static readonly Settings Default = new Settings(true);
    }
}
