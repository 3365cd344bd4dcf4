using System;
using NLog;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Exposed to COM, so the static members below serve as the shared source of local paths and
    /// file names.
    /// </summary>
    [ComVisible(true)]
    public class LocalVelrorelSettingsNameProvider
    {      
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The result ends in a separator, e.g. "&lt;LocalAppData&gt;\Velrorel\2020\", so callers
        /// can append a name directly or pass it to Path.Combine.
        /// </summary>
        public static string LocalAppDataPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                     string.Format("Velrorel{0}{1}{2}", Path.DirectorySeparatorChar, "2020", Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// Same layout as LocalAppDataPath but under the "2019" folder;
        /// LocalVelrorelSettingsFullFilenameIjr builds on it.
        /// </summary>
        public static string LocalAppDataPathIjr
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                     string.Format("Velrorel{0}{1}{2}", Path.DirectorySeparatorChar, "2019", Path.DirectorySeparatorChar));
            }
        }

        public static string RegistrySubkeyPath
        {
            get
            {
                return @"software\Velrorel\Velrorel\PB";
            }
        }

        /// <summary>
        /// Returns the configured PathBinIJR as is, with no path composition or fallback.
        /// </summary>
        public static string LocalAppDataPathIjrPersonsalisatie
        {
            get
            {
                return WelmeNex.Velrorel.Utility.Settings.Default.PathBinIJR;
            }
        }

        public static string LocalExactOnlineImportPath
        {
            get
            {
                return Path.Combine(LocalAppDataPath, "ExactOnlineImporter");
            }
        }

        /// <summary>
        /// A non-empty configured PdfPrintoutsSavePath always wins; null or empty falls back to
        /// "printouts" under LocalAppDataPath. Every read is logged.
        /// </summary>
        public static string LocalPrintoutPath
        {
            get
            {
                var settingsPdfPrintoutPath = WelmeNex.Velrorel.Utility.Settings.Default.PdfPrintoutsSavePath;
                _logger.Info(string.Format("settingsPdfPrintoutPath: {0}", settingsPdfPrintoutPath));

                if (!string.IsNullOrEmpty(settingsPdfPrintoutPath)) return settingsPdfPrintoutPath;

                var velrorelPdfPrintoutsPath = Path.Combine(LocalAppDataPath, "printouts");
                _logger.Info(string.Format("settingsPdfPrintoutPath corrected to: {0}", velrorelPdfPrintoutsPath));
                return velrorelPdfPrintoutsPath;
            }
        }

        public static string VelrorelSettingsFilename
        {
            get
            {
                return "velrorel.conf";
            }
        }

        public static string VelrorelLogFilename
        {
            get
            {
                return "log.txt";
            }
        }

        public static string LocalVelrorelSettingsFullFilename
        {
            get
            {
                return Path.Combine(LocalAppDataPath, VelrorelSettingsFilename);
            }
        }

        public static string LocalVelrorelSettingsFullFilenameIjr
        {
            get
            {
                return Path.Combine(LocalAppDataPathIjr, VelrorelSettingsFilename);
            }
        }

        public static string VelrorelLogFilenameFullFilename
        {
            get
            {
                return Path.Combine(LocalAppDataPath, VelrorelLogFilename);
            }
        }

        /// <summary>
        /// Geeft de de fullname op naar het configuratiebestand in de programmamap. Bij
        /// dit bestand zitten de instellingen voor Licentie, gemijde dossiers, ...
        /// </summary>
        /// <returns></returns>
        public static string GetGlobalConfigFullname()
        {
            _logger.Info("Get global config fullname");

            var globalConfigName = LocalVelrorelSettingsNameProvider.VelrorelSettingsFilename;
            _logger.Info(string.Format("Settings file: {0}", globalConfigName));

            // Uses the folder of the assembly holding this class, not the working directory, so
            // the file is looked up beside that DLL.
            var programDirectory = (new FileInfo(Assembly.GetExecutingAssembly().Location)).DirectoryName + @"\";
            _logger.Info(string.Format("Directory: {0}", programDirectory));
            return Path.Combine(programDirectory, globalConfigName);
        }

        /// <summary>
        /// Geeft het pad terug van de temp-map in de appfolder
        /// </summary>
        /// <returns></returns>
        public static String GetTempPath()
        {
            // LocalAppDataPath already ends in a separator, so this yields e.g.
            // "<LocalAppData>\Velrorel\2020\/Temp/"; Windows accepts the mixed separators. The
            // folder is not created here.
            return string.Format("{0}/Temp/", LocalAppDataPath);
        }
    }

    /// <summary>
    /// Restricted to properties; it carries the key name a property maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class SettingsKeyName : Attribute
    {
        public SettingsKeyName(string keyName)
        {
            KeyName = keyName;
        }

        public String KeyName { get; set; }
    }
}
