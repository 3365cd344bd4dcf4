using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Starts programs and pages outside Velrorel.
    /// </summary>
    [ComVisible(true)]
    public static class ExternalProgram
    {
        /// <summary>
        /// Opens the url in the user's default browser.
        /// </summary>
        public static void StartInBrowser(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens a file with the program Windows links to its extension (a PDF in the PDF reader,
        /// an exe is run). A missing file throws, so a caller can count it as failed.
        /// </summary>
        public static void StartProgram(string filename)
        {
            Process.Start(new ProcessStartInfo(filename) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens the folder in Windows Explorer.
        /// </summary>
        public static void ShowFolder(string folder)
        {
            Process.Start("explorer.exe", "\"" + folder + "\"");
        }

        /// <summary>
        /// Tells the user that the PDF could not be written, e.g. because it is still open in a reader.
        /// </summary>
        public static void ShowPDFSaveError(string filename)
        {
            MessageBox.Show(string.Format(Translations.ExternalProgram_ShowPDFSaveError_Bestand_niet_opgeslagen, filename),
                "Velrorel", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The home program (module choice) of this assessment year.
        /// </summary>
        public static void LaunchHp()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.HpExe));
        }

        /// <summary>
        /// The home program of the previous assessment year.
        /// </summary>
        public static void LaunchHpIjr()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinIJR, VelrorelFileUtilityFunctions.HpExe));
        }

        public static void StartPb()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.PbExe(Settings.Default.IJR)));
        }

        /// <summary>
        /// The Pb program carries its income year in its name, so the previous year's is one lower.
        /// </summary>
        public static void StartPbIjr()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinIJR, VelrorelFileUtilityFunctions.PbExe(Settings.Default.IJR - 1)));
        }

        public static void StartVenb()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.VenbExe));
        }

        public static void StartRpb()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.RpbExe));
        }

        public static void StartBniVenb()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.BniVenExe));
        }

        /// <summary>
        /// The TeamViewer QuickSupport program installed beside Velrorel, for help on distance.
        /// </summary>
        public static void LaunchTeamviewer()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "TeamViewerQS.exe"));
        }

        public static void ShowLog()
        {
            StartProgram(LocalVelrorelSettingsNameProvider.VelrorelLogFilenameFullFilename);
        }

        public static void ShowReleaseNotes()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "ReleaseNotes.pdf"));
        }

        public static void ShowReleaseNotesBelimp()
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "ReleaseNotesBelimp.pdf"));
        }

        public static void ShowHandleidingPb(Languages language)
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "HandleidingPb_" + LanguageCode(language) + ".pdf"));
        }

        public static void ShowHandleidingVb(Languages language)
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "HandleidingVb_" + LanguageCode(language) + ".pdf"));
        }

        public static void ShowHandleidingExactOnline(Languages language)
        {
            StartProgram(Path.Combine(Settings.Default.PathBinAJR, "HandleidingExactOnline_" + LanguageCode(language) + ".pdf"));
        }

        /// <summary>
        /// The general terms on the Velrorel site of the language.
        /// </summary>
        public static void ShowAlgemeneVoorwaarden(Languages language)
        {
            var site = language == Languages.Dutch ? Settings.Default.velrorel_site_nl : Settings.Default.velrorel_site_fr;
            StartInBrowser(site.TrimEnd('/') + "/algemene-voorwaarden");
        }

        /// <summary>
        /// The Biztax page of the FOD Financiën, where the returns are filed.
        /// </summary>
        public static void ShowBiztaxWebsite(Languages language)
        {
            StartInBrowser(language == Languages.Dutch
                ? "https://financien.belgium.be/nl/E-services/biztax"
                : "https://finances.belgium.be/fr/E-services/biztax");
        }

        private static string LanguageCode(Languages language)
        {
            return language == Languages.Dutch ? "NL" : "FR";
        }
    }
}
