/*
 * Prepares a user's local data: it creates the per-user folder, fills Settings from configuration
 * sources when no local config file exists, and copies the year's sof files from the program bin
 * folder. The constructor takes a snapshot of all paths from Settings and reads
 * IsNewVelrorelVersion from GlobalSettings.Default, so Settings must already hold the right AJR
 * year and paths when the service is built. Deploy drives the flow, while TryDeploySofFile and
 * Copy do the per-file work, with a predicate deciding whether an existing local copy is replaced.
 * Both LoadAllValues overloads write only the settings their loaders report as present and leave
 * the rest of Settings unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// This class deploys the sof files needed by the velrorel application.
    /// The necesary files are copied into the local app data map.
    /// </summary>
    [ComVisible(true)]
    public class LocalAppDataDeploymentService
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        #region properties

        /// <summary>
        /// Passed to the Copy predicate; it is preset from GlobalSettings and can be set afterwards
        /// to change overwrite decisions.
        /// </summary>
        public bool IsNewVelrorelVersion { get; set; }

        #endregion

        #region constructors
        public LocalAppDataDeploymentService()
        {
            // The values are copied once here, so later changes to Settings do not reach this
            // instance.
            LocalAppDataPath = VelrorelSettings.LocalVelrorelSettingsNameProvider.LocalAppDataPath;
            Logger.Info(string.Format("LocalAppDataPath: {0}", LocalAppDataPath));
            LocalPrintoutPath = VelrorelSettings.LocalVelrorelSettingsNameProvider.LocalPrintoutPath;
            Logger.Info(string.Format("LocalPrintoutPath: {0}", LocalPrintoutPath));

            VelrorelBinPath = Utility.Settings.Default.PathBin;
            Logger.Info(string.Format("VelrorelBinPath: {0}", VelrorelBinPath));

            VelrorelDbfPath = Utility.Settings.Default.PathBinAJRDbf;
            Logger.Info(string.Format("VelrorelDbfPath: {0}", VelrorelDbfPath));

            // Reading GlobalSettings.Default may construct it, which runs the license lookup and
            // updates SettingsVersion before this value is taken.
            IsNewVelrorelVersion = GlobalSettings.Default.IsNewVelrorelVersion;
            Logger.Info(string.Format("IsNewVelrorelVersion: {0}", IsNewVelrorelVersion));

            LocalConfigFile = VelrorelSettings.LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilename;
            Logger.Info(string.Format("LocalConfigFile: {0}", LocalConfigFile));

            // The global config sits in the AJR bin folder under the same file name as the local
            // settings file.
            GlobalConfigFile = Path.Combine(Utility.Settings.Default.PathBinAJR, VelrorelSettings.LocalVelrorelSettingsNameProvider.VelrorelSettingsFilename);
            Logger.Info(string.Format("GlobalConfigFile: {0}", GlobalConfigFile));
        }
        #endregion

        #region private members
        public string LocalAppDataPath { get; set; }

        public string LocalPrintoutPath { get; set; }

        public string VelrorelDbfPath { get; set; }

        public string VelrorelBinPath { get; set; }

        /// <summary>
        /// Its presence marks a user who is already set up: Deploy loads configuration into
        /// Settings only when this file is missing, and nothing here creates it.
        /// </summary>
        public string LocalConfigFile { get; set; }

        public string GlobalConfigFile { get; set; }

        /// <summary>
        /// Returns true when the folder already exists or was created; any creation failure is
        /// logged as a warning and returns false instead of throwing.
        /// </summary>
        private bool TryCreateLocalFolder(string folder)
        {

            if (!Directory.Exists(folder))
            {
                try
                {
                    Logger.Info("Local folder bestaat niet: proberen aan te maken. Folder = " + folder);
                    // CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(folder);
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Access problems and other failures are logged separately, but both end in
                    // false.
                    Logger.Warn(string.Format("Unauthorized access exception when creating folder {0}: \n{1}", folder, ex));
                    return false;
                }
                catch (Exception ex)
                {
                    Logger.Warn(string.Format("Error creating folder {0}: \n{1}", folder, ex));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The two AJR subfolders are only attempted when DataMap exists, but the Biztax folder is
        /// attempted either way.
        /// </summary>
        public void CheckAndCreateAjrMapIfNotExisting()
        {
            //Probeer de AJR submappen aan te maken.
            if (Directory.Exists(Utility.Settings.Default.DataMap))
            {
                CreateIfNotExists(Utility.Settings.Default.DataMapAJR);
                CreateIfNotExists(Utility.Settings.Default.DataMapAjrVenb);
            }
            // The path is built by plain string concatenation, so DataMap needs a trailing
            // separator: D:\Data\ with AJR 2020 gives D:\Data\Biztax2020.
            CreateIfNotExists(Utility.Settings.Default.DataMap + "Biztax" + Utility.Settings.Default.AJR);
        }

        /// <summary>
        /// Any exception from CreateDirectory is ignored, so callers cannot tell whether the folder
        /// now exists.
        /// </summary>
        private static void CreateIfNotExists(string path)
        {
            // An existing folder is left alone, so repeated calls do nothing further.
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Copies any missing sof bestanden needed for velrorel application from Velrorel-Runtime server installation folder 
        /// in the Velrorel-Runtime client local AppData folder for a particular classification year.
        /// </summary>
        /// <returns>True if deployment succeeded, false otherwise.</returns>
        public virtual bool Deploy()
        {
            // If the users local AppData path does not exist then try to create it
            // and return false if deployment fails.
            if (!Directory.Exists(LocalAppDataPath))
            {
                // This is the only path by which Deploy returns false.
                Logger.Info("Local app folder bestaat niet: probeer aan te maken");
                // If the folder cannot be created, nothing further is attempted, including
                // settings loading and file copies.
                if (!TryCreateLocalFolder(LocalAppDataPath))
                    return false;
            }

            //
            // If no local velrorel config file can be found
            //  - try to get the global velrorel config file
            //  - then try to load all settings from the local + global ajr configs
            //
            if (!File.Exists(LocalConfigFile))
            {
                // Settings are loaded from configuration sources only when this user has no local
                // config file yet; otherwise this method leaves Settings as it is.
                Logger.Info("Local config bestaat niet");

                //
                // Local config does not exist!
                // Try to load global config first
                //
                if (File.Exists(GlobalConfigFile))
                {
                    //
                    // Take all values from the global config file.
                    // If not given take values from the registry setting.
                    //
                    Logger.Info("Global config bestaat: load global config properties and rest with registry properties");
                    // Global config values take precedence, and the registry fills only the
                    // settings the global file lacks.
                    LoadAllGlobalConfigValuesForSettingsAndRestWithRegistryValues();
                }
                else
                {
                    //
                    // No global config file has been found.
                    // Take all values from the registry setting.
                    //
                    Logger.Info("Global config bestaat niet: load de registry settings.");
                    // Without a global file, the registry is the only source.
                    LoadAllRegistryValuesForSettings();
                }

                //
                // Overwrite the properties from the IJR config file.
                //
                string globalConfigFileIjr = VelrorelSettings.LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilenameIjr;
                // The Ijr file is applied whether or not the global file existed, and it is
                // applied last, so any setting it contains overrides what the global config or
                // registry supplied.
                if (File.Exists(globalConfigFileIjr))
                {
                    LoadAllValues(new VelrorelGlobalSettingsLoader(new GlobalConfigSettingsLoader(globalConfigFileIjr, true)));
                }

            }

            //
            // Copy the job files from the global bin depot to the users local AppData folder.
            // 
            int year = Utility.Settings.Default.AJR; // belastingjaar
            // The year string prefixes each file name, e.g. AJR 2020 gives 2020rekn.sof,
            // 2020rekf.sof and 2020cbfanr.sof.
            string classification = year.ToString(); // classificatiejaar
            string[] sofFiles = { classification + "rekn.sof", classification + "rekf.sof", classification + "cbfanr.sof" };
            // The three files are tried independently, so a failure on one does not stop the
            // others.
            foreach (string sofFile in sofFiles)
            {
                // The predicate always answers false, so an existing local file is never replaced
                // here, even for a new version; only missing files are copied. Per-file failures
                // are logged inside TryDeploySofFile and do not change Deploy's result.
                TryDeploySofFile(sofFile, b => false);
            }

            // Reached whenever the folder exists, regardless of how the copies went.
            return true;
        }


        /// <summary>
        /// The predicate receives IsNewVelrorelVersion and decides whether an existing local file is
        /// replaced. Returns false if the folder cannot be made or the copy throws.
        /// </summary>
        public virtual bool TryDeploySofFile(string sofFile, Predicate<bool> predicate)
        {
            // If the users local AppData path does not exist then try to create it
            // and return false if deployment fails.
            if (!TryCreateLocalFolder(LocalAppDataPath))
                return false;

            // Initialised before the try so the warning in the catch can name both paths, or empty
            // strings if Path.Combine itself threw.
            string from = string.Empty;
            string to = string.Empty;
            try
            {
                // Copy the file from the global bin to the local bin if the file does not exist or may be overwritten
                // (in case of a new velrorel version) in the Velrorel-Runtime client local AppData folder.
                from = Path.Combine(VelrorelBinPath, sofFile);
                // The source is the program bin folder and the target is the per-user local app
                // data folder, both under the same file name.
                to = Path.Combine(LocalAppDataPath, sofFile);
                // Exceptions from Copy, such as a locked target or missing rights, are caught
                // below and turned into false.
                Copy(from, to, predicate);
            }
            catch (Exception ex)
            {
                // The exception text goes to the warning log; the caller only sees false.
                Logger.Warn(string.Format("Error copy file=({0}) from global ({1} to local ({2}) folder: \n{3}", sofFile, from, to, ex));
                return false;
            }
            return true;
        }

        /// <summary>
        /// LoadUserSettings must run before any Has flag is read. Each setting is copied only when
        /// the loader has it; a missing one keeps its current Settings value.
        /// </summary>
        private static void LoadAllValues(VelrorelGlobalSettingsLoader loader)
        {
            // load all settings
            loader.LoadUserSettings();

            // First we set the preferences that are not depended from the jaarcijfer
            if (loader.HasLocatie1) Utility.Settings.Default.Locatie1 = loader.Locatie1;

            if (loader.HasLocatie2) Utility.Settings.Default.Locatie2 = loader.Locatie2;

            if (loader.HasDataMap) Utility.Settings.Default.DataMap = loader.DataMap;

            // Language code 1 maps to Dutch; any other value, including 0, maps to French.
            if (loader.HasLanguage)
                Utility.Settings.Default.language = (loader.Language == 1 ? new Language(Languages.Dutch) : new Language(Languages.French));

            if (loader.HasUser) Utility.Settings.Default.User = loader.User;

            // Only a KaderOpvullen value of 1 means true.
            if (loader.HasKaderOpvullen) Utility.Settings.Default.Kaderopvullen = (loader.KaderOpvullen == 1 ? true : false);

            if (loader.HasOntwikkelaar) Utility.Settings.Default.Ontwikkelaar = loader.Ontwikkelaar;

            // There is no presence flag here: the value is only copied when true, so a source can
            // switch this setting on but never off.
            if (loader.UseTempDossierContainer) Utility.Settings.Default.UseTempDossierContainer = loader.UseTempDossierContainer;

            if (loader.HasPrintKleur) Utility.Settings.Default.PrintPallet = loader.PrintPalette;

            if (loader.HasToonLexfinDialoog) Utility.Settings.Default.ToonLexfinDialoog = loader.ToonLexfinDialoog;

            if (loader.HasToonInfoInLexfin) Utility.Settings.Default.ToonInfoInLexfin = loader.ToonInfoInLexfin;

            if (loader.HasToonTowVerzendenVolledigscherm) Utility.Settings.Default.ToonTowVerzendenVolledigscherm = loader.ToonTowVerzendenVolledigscherm;

            if (loader.HasAlwaysNewVelrorelDossier) Utility.Settings.Default.ToonNieuwDossierDialoog = loader.IsAlwaysNewVelrorelDossier;

            if (loader.HasPrintAdresgegevensInEnveloppekader) Utility.Settings.Default.PrintAdresgegevensInEnveloppekader = loader.PrintAdresgegevensInEnveloppekader;

            if (loader.HasBiztaxMap) Utility.Settings.Default.BiztaxMap = loader.BiztaxMap;

            if (loader.HasExactOnlineAccount) Utility.Settings.Default.ExactOnlineAccount = loader.ExactOnlineAccount;

            if (loader.HasExactOnlinePassword) Utility.Settings.Default.ExactOnlinePassword = loader.ExactOnlinePassword;

            if (loader.HasExactOnlineUrl) Utility.Settings.Default.ExactOnlineEndPoint = loader.ExactOnlineUrl;

            if (loader.HasExactOnlineBalansjaar) Utility.Settings.Default.ExactOnlineBalansjaar = loader.ExactOnlineBalansjaar;

            if (loader.HasExactOnlineApplicatiesleutel) Utility.Settings.Default.ExactOnlineApplicatiesleutel = loader.ExactOnlineApplicatiesleutel;

            if (loader.HasExactOnlineAdministratie) Utility.Settings.Default.ExactOnlineAdministratie = loader.ExactOnlineAdministratie;

            // ToArray copies the list into a new array stored in Settings.
            if (loader.HasBiztaxContactPersonen) Utility.Settings.Default.BiztaxContactPersonen = loader.BiztaxContactPersonen.ToArray();

            if (loader.HasPdfPrintoutsSavePath) Utility.Settings.Default.PdfPrintoutsSavePath = loader.PdfPrintoutsSavePath;
        }

        /// <summary>
        /// For every setting, the primary's value wins when present, else the secondary's is used,
        /// else Settings stays unchanged. The first four settings also log which source supplied
        /// them.
        /// </summary>
        private static void LoadAllValues(VelrorelGlobalSettingsLoader primary, VelrorelGlobalSettingsLoader secondary)
        {
            // load all settings
            primary.LoadUserSettings();
            // Both loaders are loaded up front, even for settings the primary ends up supplying.
            secondary.LoadUserSettings();

            if (primary.HasLocatie1)
            {
                Logger.Info("primary -> locatie1: " + primary.Locatie1);
                Utility.Settings.Default.Locatie1 = primary.Locatie1;
            }
            else if (secondary.HasLocatie1)
            {
                Logger.Info("secondary -> locatie1: " + secondary.Locatie1);
                Utility.Settings.Default.Locatie1 = secondary.Locatie1;
            }
            else
            {
                Logger.Info("geen primary of secondary locatie1: ");
            }

            if (primary.HasLocatie2)
            {
                Logger.Info("primary -> locatie2: " + primary.Locatie2);
                Utility.Settings.Default.Locatie2 = primary.Locatie2;
            }
            else if (secondary.HasLocatie2)
            {
                Logger.Info("secondary -> locatie2: " + secondary.Locatie2);
                Utility.Settings.Default.Locatie2 = secondary.Locatie2;
            }
            else
            {
                Logger.Info("geen primary of secondary locatie2: ");
            }

            if (primary.HasDataMap)
            {
                Logger.Info("primary -> DataMap: " + primary.DataMap);
                Utility.Settings.Default.DataMap = primary.DataMap;
            }
            else if (secondary.HasDataMap)
            {
                Logger.Info("secondary -> DataMap: " + secondary.DataMap);
                Utility.Settings.Default.DataMap = secondary.DataMap;
            }
            else
            {
                Logger.Info("Geen primary of secondary Datamap");
            }

            if (primary.HasAlwaysNewVelrorelDossier)
            {
                Logger.Info("primary -> Is always new velrorelDossier: " + primary.Locatie1);
                Utility.Settings.Default.ToonNieuwDossierDialoog = primary.IsAlwaysNewVelrorelDossier;
            }
            else if (secondary.HasAlwaysNewVelrorelDossier)
            {
                Logger.Info("secondary -> Is always new velrorelDossier: " + secondary.Locatie1);
                Utility.Settings.Default.ToonNieuwDossierDialoog = secondary.IsAlwaysNewVelrorelDossier;
            }

            if (primary.HasLanguage)
            {
                // As in the single-loader overload, code 1 is Dutch and any other code is French.
                Utility.Settings.Default.language = (primary.Language == 1 ? new Language(Languages.Dutch) : new Language(Languages.French));
            }
            else if (secondary.HasLanguage)
            {
                Utility.Settings.Default.language = (secondary.Language == 1 ? new Language(Languages.Dutch) : new Language(Languages.French));
            }

            if (primary.HasUser)
                Utility.Settings.Default.User = primary.User;
            else if (secondary.HasUser)
                Utility.Settings.Default.User = secondary.User;

            // The primary branch and the secondary branch both treat only 1 as true.
            if (primary.HasKaderOpvullen)
                Utility.Settings.Default.Kaderopvullen = (primary.KaderOpvullen == 1 ? true : false);
            else if (secondary.HasKaderOpvullen)
                Utility.Settings.Default.Kaderopvullen = (secondary.KaderOpvullen == 1 );

            if (primary.HasOntwikkelaar)
                Utility.Settings.Default.Ontwikkelaar = primary.Ontwikkelaar;
            else if (secondary.HasOntwikkelaar)
                Utility.Settings.Default.Ontwikkelaar = secondary.Ontwikkelaar;

            // If either source is true the value becomes true; false from both leaves Settings
            // untouched.
            if(primary.UseTempDossierContainer)
                Utility.Settings.Default.UseTempDossierContainer = primary.UseTempDossierContainer;
            else if (secondary.UseTempDossierContainer)
                Utility.Settings.Default.UseTempDossierContainer = secondary.UseTempDossierContainer;

            if (primary.HasPrintKleur)
                Utility.Settings.Default.PrintPallet = primary.PrintPalette;
            else if (secondary.HasPrintKleur)
                Utility.Settings.Default.PrintPallet = secondary.PrintPalette;

            if (primary.HasToonLexfinDialoog)
                Utility.Settings.Default.ToonLexfinDialoog = primary.ToonLexfinDialoog;
            else if (secondary.HasToonLexfinDialoog)
                Utility.Settings.Default.ToonLexfinDialoog = secondary.ToonLexfinDialoog;

            if (primary.HasToonInfoInLexfin)
                Utility.Settings.Default.ToonInfoInLexfin = primary.ToonInfoInLexfin;
            else if (secondary.HasToonInfoInLexfin)
                Utility.Settings.Default.ToonInfoInLexfin = secondary.ToonInfoInLexfin;

            if (primary.HasToonTowVerzendenVolledigscherm)
                Utility.Settings.Default.ToonTowVerzendenVolledigscherm = primary.ToonTowVerzendenVolledigscherm;
            else if (secondary.HasToonTowVerzendenVolledigscherm)
                Utility.Settings.Default.ToonTowVerzendenVolledigscherm = secondary.ToonTowVerzendenVolledigscherm;

            if (primary.HasPrintAdresgegevensInEnveloppekader)
                Utility.Settings.Default.PrintAdresgegevensInEnveloppekader = primary.PrintAdresgegevensInEnveloppekader;
            else if (secondary.HasPrintAdresgegevensInEnveloppekader)
                Utility.Settings.Default.PrintAdresgegevensInEnveloppekader = secondary.PrintAdresgegevensInEnveloppekader;


            if (primary.HasBiztaxMap)
                Utility.Settings.Default.BiztaxMap = primary.BiztaxMap;
            else if (secondary.HasBiztaxMap)
                Utility.Settings.Default.BiztaxMap = secondary.BiztaxMap;


            if (primary.HasExactOnlineAccount)
                Utility.Settings.Default.ExactOnlineAccount = primary.ExactOnlineAccount;
            else if (secondary.HasExactOnlineAccount)
                Utility.Settings.Default.ExactOnlineAccount = secondary.ExactOnlineAccount;
            if (primary.HasExactOnlinePassword)
                Utility.Settings.Default.ExactOnlinePassword = primary.ExactOnlinePassword;
            else if (secondary.HasExactOnlinePassword)
                Utility.Settings.Default.ExactOnlinePassword = secondary.ExactOnlinePassword;
            if (primary.HasExactOnlineUrl)
                Utility.Settings.Default.ExactOnlineEndPoint = primary.ExactOnlineUrl;
            else if (secondary.HasExactOnlineUrl)
                Utility.Settings.Default.ExactOnlineEndPoint = secondary.ExactOnlineUrl;
            if (primary.HasExactOnlineBalansjaar)
                Utility.Settings.Default.ExactOnlineBalansjaar = primary.ExactOnlineBalansjaar;
            else if (secondary.HasExactOnlineBalansjaar)
                Utility.Settings.Default.ExactOnlineBalansjaar = secondary.ExactOnlineBalansjaar;
            if (primary.HasExactOnlineApplicatiesleutel)
                Utility.Settings.Default.ExactOnlineApplicatiesleutel = primary.ExactOnlineApplicatiesleutel;
            else if (secondary.HasExactOnlineApplicatiesleutel)
                Utility.Settings.Default.ExactOnlineApplicatiesleutel = secondary.ExactOnlineApplicatiesleutel;
            if (primary.HasExactOnlineAdministratie)
                Utility.Settings.Default.ExactOnlineAdministratie = primary.ExactOnlineAdministratie;
            else if (secondary.HasExactOnlineAdministratie)
                Utility.Settings.Default.ExactOnlineAdministratie = secondary.ExactOnlineAdministratie;
            if (primary.HasBiztaxContactPersonen)
                Utility.Settings.Default.BiztaxContactPersonen = primary.BiztaxContactPersonen.ToArray();
            else if (secondary.HasBiztaxContactPersonen)
                Utility.Settings.Default.BiztaxContactPersonen = secondary.BiztaxContactPersonen.ToArray();

            if (primary.HasPdfPrintoutsSavePath)
                Utility.Settings.Default.PdfPrintoutsSavePath = primary.PdfPrintoutsSavePath;
            else if (secondary.HasPdfPrintoutsSavePath)
                Utility.Settings.Default.PdfPrintoutsSavePath = secondary.PdfPrintoutsSavePath;

        }

        /// <summary>
        /// Used when no global config file exists, so every setting comes from the registry alone.
        /// </summary>
        private static void LoadAllRegistryValuesForSettings()
        {
            LoadAllValues(new VelrorelGlobalSettingsLoader(new RegistrySettingsLoader()));
        } 

        private static void LoadAllGlobalConfigValuesForSettingsAndRestWithRegistryValues()
        {
            Logger.Info("Load values from: primary = global-velrorel-config, secondary = registry");
            // The global-config loader here gets null and false, unlike the Ijr loader in Deploy,
            // which is given a file path and true.
            LoadAllValues(
                new VelrorelGlobalSettingsLoader(new GlobalConfigSettingsLoader(null, false)),
                new VelrorelGlobalSettingsLoader(new RegistrySettingsLoader()));
        }

   

        /// <summary>
        /// A missing source is skipped without error or log, and a missing target gets a plain
        /// copy. An existing target is replaced only when predicate(IsNewVelrorelVersion) is true;
        /// e.g. the predicate b =&gt; b refreshes files only after an upgrade. File.Copy without
        /// overwrite throws if the target exists, hence the Delete first. Exceptions propagate to
        /// the caller.
        /// </summary>
        public virtual void Copy(string from, string to, Predicate<bool> predicate)
        {
            if (!File.Exists(from))
            {
                // Te kopieren bron-bestand onbestaand.
            }
            else if (!File.Exists(to))
            {
                // A first-time copy is not logged; only the replacements below are.
                File.Copy(from, to);
               
            }
            else if (predicate(IsNewVelrorelVersion))//updaten er op is het bestand existeert i al
            {
                File.Delete(to);
                // If the copy fails after the delete, no local file remains and the exception
                // reaches TryDeploySofFile; a later Deploy copies it again because the target is
                // then missing.
                File.Copy(from, to);
                Logger.Info(string.Format("Bestand gekopieerd: van={0}, naar={1}", from, to));
            }
        }
        #endregion
    }
}
