using System.IO;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Names and places of the Velrorel programs of this and the previous assessment year.
    /// </summary>
    public static class VelrorelFileUtilityFunctions
    {
        public const string HpExe = "velrorel.exe";
        public const string VenbExe = "VelrorelVenb.exe";
        public const string RpbExe = "VelrorelRpb.exe";
        public const string BniVenExe = "VelrorelBniVen.exe";

        /// <summary>
        /// The Pb program carries its income year: 2020 gives "VelrorelPB2020.exe".
        /// </summary>
        public static string PbExe(int inkomstenjaar)
        {
            return "VelrorelPB" + inkomstenjaar + ".exe";
        }

        public static bool TryGetPathVenbIjrExe(out string path)
        {
            return TryGetPathIjrExe(VenbExe, out path);
        }

        public static bool TryGetPathRpbIjrExe(out string path)
        {
            return TryGetPathIjrExe(RpbExe, out path);
        }

        public static bool TryGetPathBniVenIjrExe(out string path)
        {
            return TryGetPathIjrExe(BniVenExe, out path);
        }

        /// <summary>
        /// The path is given also when the program is not there, so a start shows what was looked for.
        /// </summary>
        private static bool TryGetPathIjrExe(string exe, out string path)
        {
            path = Path.Combine(Settings.Default.PathBinIJR, exe);
            return File.Exists(path);
        }
    }
}
