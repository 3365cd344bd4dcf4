using System.Diagnostics;
using System.Runtime.InteropServices;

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
    }
}
