using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class FileManager
    {
        /// <summary>
        /// These are read once when the class is first used, so later changes to the settings are
        /// not seen.
        /// </summary>
        private static int AJR = Settings.Default.AJR;
        private static int IJR = Settings.Default.IJR;
        //Variable to store the actual working file
        static VelrorelFile _actieveFile = new VelrorelFile();

        //Variable to store a blanco file
        static VelrorelFile _blancoFile = new VelrorelFile();

        //The constructor
        public FileManager()
        {
            _actieveFile = new VelrorelFile { Name = "" };
            _blancoFile = new VelrorelFile { Name = "" };


        }

        static private readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        internal static String VelrorelLocatie1
        {
            get { return GetVelrorelLocation(0); }
        }

        internal static String VelrorelLocatie2
        {
            get { return GetVelrorelLocation(1); }
        }

        internal static string GetVelrorelLocation(int index)
        {
            try
            {
                // A missing index makes the application exit and return an empty string. A null
                // entry still throws on EndsWith.
                var result = Settings.Default.DataMapLocations[index];
                if (!result.EndsWith("\\")) result += "\\";
                return result;
            }
            catch (IndexOutOfRangeException ex)
            {
                logger.FatalException("No velrorel locations present in settings for index " + index + ".", ex);
                System.Windows.Forms.Application.Exit();
                return "";
            }
        }

        public static void SetVelrorelLocatie1(string directory)
        {
            // A new array replaces the existing one, so any second location is lost when the array
            // was empty.
            if (Settings.Default.DataMapLocations.Length < 1) Settings.Default.DataMapLocations = new string[1];
            Settings.Default.DataMapLocations[0] = directory;
        }

        public static void SetVelrorelLocatie2(string directory)
        {
            // Growing the array keeps location 1. GetVelrorelLocation adds a trailing backslash to
            // it.
            if (Settings.Default.DataMapLocations.Length < 2)
            {
                var location1 = Settings.Default.DataMapLocations.Length > 0 ? GetVelrorelLocation(0) : null;
                Settings.Default.DataMapLocations = new string[] { location1, null };
            }

            Settings.Default.DataMapLocations[1] = directory;
        }

        public static void MakeVelrorelDataMapAJR()
        {
            // Gives, for example, "<DATAMAP>AJR2021\", in upper case. DataMap must already end
            // with a backslash.
            var directory = Settings.Default.DataMap.ToUpper() + "AJR" + AJR + "\\";
            try {
                Directory.CreateDirectory(directory);
            } catch (Exception ex) {
                logger.InfoException("MakeVelrorelDataMapAJR() failed", ex);
            }
        }


        public static String GetVelrorelDataMapAJR()
        {
            return WelmeNex.Velrorel.Utility.Settings.Default.DataMapAJR;
        }

        public static String GetVelrorelDataMapIJR()
        {
            return WelmeNex.Velrorel.Utility.Settings.Default.DataMapIJR;


        }

        public static string GetVelrorelDBFMap()
        {
            return ((Settings.Default.PathBinAJRDbf));


        }

        public static string GetTempDir()
        {
            return (LocalVelrorelSettingsNameProvider.GetTempPath());
        }

        public static string GetVelrorelLocatie1()
        {
            return FileManager.VelrorelLocatie1.ToUpper();
        }

        public static string GetVelrorelLocatie2()
        {
            return FileManager.VelrorelLocatie2.ToUpper();
        }

        public static BasicFileInfo[] GetMRUFiles()
        {
            List<BasicFileInfo> infos = new List<BasicFileInfo>();

            foreach (var pathRecord in Settings.Default.MruPb)
            {

                var parts = pathRecord.Split(new[] { ';' });
                // An MRU record needs at least 8 ';'-separated fields. Shorter records are skipped
                // without warning.
                if (parts.Length < 8) continue;

                // A path ending in .sofvar (case-insensitive) is a variant, and anything else is a
                // normal file.
                string type = parts[0].ToUpper().EndsWith("SOFVAR") ? "T_Variant" : "T_Velrorel";

                infos.Add(new BasicFileInfo(parts[0], parts[1], parts[2], parts[3], parts[4], parts[5], parts[6], parts[7], type));
            }

            return infos.ToArray();
        }

        /// <summary>
        /// Gets the files and extensions.
        /// </summary>
        /// <returns></returns>
        public static BasicFileInfo[] GetAllDossiers()
        {
            //  INFO: Find all of the velrorel files in the directory

            string[] fileNamesAJR = Directory.GetFiles(FileManager.GetVelrorelDataMapAJR(), "*.velrorel");

            //  INFO: Initial BasicFileInfo list at the size of the number of filenames that were found.

            return new BasicFileInfo[fileNamesAJR.Length];
        }


        /// <summary>
        /// Gets the all files dossiers after update.
        /// </summary>
        /// <returns></returns>
        public static BasicFileInfo[] GetAllDossiersAfterUpdate()
        {
            int counter = 0;

            return new BasicFileInfo[counter];

        }



        /// <summary>
        /// Sets the MRU file.
        /// </summary>
        /// <param name="fileValue">The file value.</param>
        public static void SetMRUFile(string fileValue)
        {
            // Keeps at most 10 entries in the MRU list.
            Settings.Default.AddMRUPb(fileValue, 10);
        }

        //method to get a filepath.extension that can be opened in Velrorel
        //For example MRU
        public static string GetPathNameExtensionRecentFile(int number)
        {
            BasicFileInfo[] infos = FileManager.GetMRUFiles();
            // number is 1-based. 0, or a number past the MRU count, throws.
            return FileManager.GetVelrorelDataMapAJR() + infos[number - 1].Filename;
        }

        //Return the actual working file name
        public static string GetNameActieveFile()
        {
            return _actieveFile.Name;
        }

        public static string GetFullFilenameActieveFile() =>
            GetVelrorelDataMapAJR() + GetNameActieveFile() + "." + GetExtensionActieveFile();

        //Return the blanco working file name
        public static string GetNameBlancoFile()
        {
            return _blancoFile.Name;
        }

        //Return the extension              
        public static string GetExtensionActieveFile()
        {
            string result = _actieveFile.Extension;
            // Turns a null extension into an empty string, so the full name then ends in ".".
            return string.IsNullOrEmpty(result) ? string.Empty : result;
        }

        public static void SetPathNameExtensionActieveFile(string bestandsnaam, string extentie, string pad)
        {
            _actieveFile.Name = bestandsnaam;
            _actieveFile.Extension = extentie;
            _actieveFile.Path = pad;
        }

        //Return the file with the complete path
        public static string GetPathNameExtensionActieveFile()
        {
            return GetVelrorelDataMapAJR() + _actieveFile.Name + "." + _actieveFile.Extension;
        }

        //Method to make a new blanco file
        public static void MakeNewBlancoFile()
        {
            //Random string generator
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            for (int i = 0; i < 8; i++)
            {
                // Builds 8 random capital letters from 65 to 90 (A–Z), which are then lowered. For
                // example, "QWERTYUI" becomes "qwertyui".
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            // The name is random, so a clash with an existing file is possible but not checked.
            string bestandsnaam = builder.ToString().ToLower();

            _blancoFile.Name = bestandsnaam;
            _blancoFile.Path = LocalVelrorelSettingsNameProvider.GetTempPath();
        }

        //Methode to delete an existing file
        public static void DeleteFile(string bestand)
        {
            try
            {
                File.Delete(bestand);
            }
            catch (Exception ex)
            {
                logger.InfoException(string.Format("DeleteFile() failed (file: {0})", bestand), ex);
            }
        }

        /// <summary>
        /// Creates the new AJR temp dir.
        /// </summary>
        /// <param name="AangifteJaar">The aangifte jaar.</param>
        public static void CreateNewAJRTempDir(Int32 AangifteJaar)
        {
            //Create new directory for aangiftejaar in the temporary folder
            if (!Directory.Exists(LocalVelrorelSettingsNameProvider.GetTempPath() + "Velrorel\\AJR" + AangifteJaar))
            {
                Directory.CreateDirectory(LocalVelrorelSettingsNameProvider.GetTempPath() + "Velrorel\\AJR" + AangifteJaar);
            }//if

            //Create a new Pb directory in the temporary folder
            if (!Directory.Exists(LocalVelrorelSettingsNameProvider.GetTempPath() + "Velrorel\\Pb"))
            {
                Directory.CreateDirectory(LocalVelrorelSettingsNameProvider.GetTempPath() + "Velrorel\\Pb");
            }//if
        }

        /// <summary>
        /// Creates the new TOW dir.
        /// </summary>
        /// <param name="AangifteJaar">The aangifte jaar.</param>
        public static void CreateNewTOWDir(Int32 AangifteJaar)
        {

            // DataMap must end with a separator. The year is appended with no separator, as in
            // "TOW2021".
            string greenBoxPath = Settings.Default.DataMap + @"TOW"+ AangifteJaar;
            string[] paths = {
                greenBoxPath,
                greenBoxPath + @"\Aangifte",
                greenBoxPath + @"\Aangifte\A",
                greenBoxPath + @"\Aangifte\B",
                greenBoxPath + @"\Bijlagen",
                greenBoxPath + @"\Groepen" };
            // CreateDirectory also builds missing parent folders, so the list order is not
            // strictly needed.
            foreach(string path in paths){
                if (!Directory.Exists(path)){
                    Directory.CreateDirectory(path);
                }
            }
        }
        

        /// <summary>
        /// Gets the Velrorel TOW map AJR.
        /// </summary>
        /// <returns></returns>
        public static string GetVelrorelTOWMapAJR()
        {
            return Settings.Default.DataMap + @"TOW" + AJR + @"\";
        }


        /// <summary>
        /// Zips the tow directory.
        /// </summary>
        /// <param name="zipFileName">Name of the zip file.</param>
        /// <param name="teZippen">The te zippen.</param>
        public static void ZipTowDirectory(String zipFileName, String teZippen)
        {
            FastZip zip = new FastZip();
            // Recursive zip of the whole folder. A null file filter includes every file.
            zip.CreateZip(zipFileName, teZippen, true, null);
        }

        

    }
}
