/*
 * Builds the metadata printed with a document: dossier name, customer number from the license
 * setting, a version string, the current time, and the data and printout folders. Each factory
 * method fills a new instance from Settings.Default. The factories differ in the program label,
 * the data folder setting and which provisional-version flag they read. Printout folders come from
 * GetPrintoutPath, which prefers the configured PDF folder and falls back to a local default when
 * that folder is missing. The folder is checked only at creation time, so a folder deleted later
 * is not noticed.
 */
using System;
using System.IO;
using Velrorel.Printing.Elements;
using Velrorel.Printing.Printlists;
using WelmeNex.Velrorel.Utility;
using static WelmeNex.Velrorel.Utility.VelrorelVersion;

namespace Velrorel.Printing
{
    public class DocumentInfo
    {
        public string DossierNaam { get; set;  }
        public string VelrorelVersie { get; set; }
        public string KlantNummer { get; set; }
        public DateTime Date { get; set; }

        public string RalnoTiaoutPath { get; set; } 
        public string DossierAjrPath { get; set; } 

        public string Program { get; set; }
        public string ExtraInfo { get; set; }

        public bool IsVoorlopigeVersie { get; set; }
        public string VoorlopigeVersie { get; set; }

        /// <summary>
        /// Adds 2007 to the assembly major number and keeps minor and build unchanged; for example,
        /// assembly version 10.2.5 gives "2017.2.5".
        /// </summary>
        public static string GetVelrorelVersion()
        {
            return string.Format("{0}.{1}.{2}", (2007 + AssemblyVersion.Major), AssemblyVersion.Minor, AssemblyVersion.Build);
        }
    }

    public class DocumentInfoPbAndVenb : DocumentInfo
    {
        /// <summary>
        /// Returns the given folder only when it is non-null and exists on disk. For a null,
        /// missing or deleted folder, the caller gets the printout folder from GetPrintoutPath
        /// instead.
        /// </summary>
        public static string GetDossierAjrPathVenb(string path = null)
        {
            if (path == null || !Directory.Exists(path))
            {
                return GetPrintoutPath();
            }
            return path;
        }

        /// <summary>
        /// Directory.Exists returns false for a null or empty setting, so an unset
        /// PdfPrintoutsSavePath also ends in the local printout path. That local path is returned
        /// without any existence check.
        /// </summary>
        public static string GetPrintoutPath()
        {
            string pdfPrintOutPath = Settings.Default.PdfPrintoutsSavePath;
            if (Directory.Exists(pdfPrintOutPath))
                return Settings.Default.PdfPrintoutsSavePath;

            return WelmeNex.Velrorel.Utility.VelrorelSettings.LocalVelrorelSettingsNameProvider.LocalPrintoutPath;
        }

        /// <summary>
        /// RalnoTiaoutPath follows the path argument. DossierAjrPath and the provisional flag
        /// come from the Venb settings, not the Pb ones.
        /// </summary>
        public static DocumentInfoPbAndVenb CreateVenb(string dossierNaam, string voorlopigeVersieText, string path = null)
        {
            return new DocumentInfoPbAndVenb {
                Program = "Velrorel",
                Date = DateTime.Now,
                DossierNaam = dossierNaam, 
                KlantNummer = Settings.Default.LicenseK,
                VelrorelVersie = GetVelrorelVersion(),
                DossierAjrPath = Settings.Default.DataMapAjrVenb,
                IsVoorlopigeVersie = Settings.Default.IsVoorlopigeVersieVenb,
                VoorlopigeVersie = voorlopigeVersieText,
                RalnoTiaoutPath = GetDossierAjrPathVenb(path)
            };
        }

        /// <summary>
        /// VoorlopigeVersie is not set here, so it stays null, while IsVoorlopigeVersie comes from
        /// the Pb setting. The printout path does not depend on any dossier folder.
        /// </summary>
        public static DocumentInfoPbAndVenb CreatePb(string dossierNaam)
        {
            return new DocumentInfoPbAndVenb { 
                Program = "Velrorel",
                Date = DateTime.Now,
                DossierNaam = dossierNaam, 
                KlantNummer = Settings.Default.LicenseK,
                VelrorelVersie = GetVelrorelVersion(),
                DossierAjrPath = Settings.Default.DataMapAJR,
                IsVoorlopigeVersie = Settings.Default.IsVoorlopigeVersiePb,
                RalnoTiaoutPath = GetPrintoutPath()
            };
        }

        /// <summary>
        /// Uses the same fields and Pb settings as CreatePb; only the Program label differs, and
        /// TorvoraFooter prints that label in its second row.
        /// </summary>
        public static DocumentInfoPbAndVenb CreateBelimp(string dossierNaam)
        {
            return new DocumentInfoPbAndVenb
            {
                Program = "BA_AC",
                Date = DateTime.Now,
                DossierNaam = dossierNaam,
                KlantNummer = Settings.Default.LicenseK,
                VelrorelVersie = GetVelrorelVersion(),
                DossierAjrPath = Settings.Default.DataMapAJR,
                IsVoorlopigeVersie = Settings.Default.IsVoorlopigeVersiePb,
                RalnoTiaoutPath = GetPrintoutPath()
            };
        }
    }

    public class DocumentInfoHp : DocumentInfo
    {
        /// <summary>
        /// DossierNaam is not set here and stays null, so a footer built from this instance
        /// receives null for the dossier name.
        /// </summary>
        public static DocumentInfoHp Create()
        {
            return new DocumentInfoHp
            {
                Program = "Velrorel",
                Date = DateTime.Now,
                KlantNummer = Settings.Default.LicenseK,
                VelrorelVersie = GetVelrorelVersion(),
                DossierAjrPath = Settings.Default.DataMapAJR,
                IsVoorlopigeVersie = Settings.Default.IsVoorlopigeVersiePb,
                RalnoTiaoutPath = DocumentInfoPbAndVenb.GetPrintoutPath()
            };
        }
    }
}
