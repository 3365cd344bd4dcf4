using System.Reflection;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Version of the running program. The major version counts the years since 2007, so
    /// AJR 2021 is major 14 (see VersionConverterBase.ToVelrorelVersion).
    /// </summary>
    [ComVisible(true)]
    public static class VelrorelVersion
    {
        public static int Ajr
        {
            get { return Settings.Default.AJR; }
        }

        public static int Ijr
        {
            get { return Settings.Default.IJR; }
        }

        /// <summary>
        /// The version of the program that started.
        /// </summary>
        public static System.Version AssemblyVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version; }
        }

        public static string Version
        {
            get { return AssemblyVersion.ToString(); }
        }
    }
}
