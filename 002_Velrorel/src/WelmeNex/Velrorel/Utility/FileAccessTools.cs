/*
 * Lets the user pick a save location in a save dialog and keeps asking until a supplied save
 * callback reports success. Afterwards it offers to remember the chosen folder as the setting for
 * saving printouts.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NLog;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public class FileAccessTools
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// trySave receives the chosen path and returns whether saving worked. A false result shows
        /// the dialog again, starting from the last chosen name. Cancel returns an empty string and
        /// skips the settings prompt, and any other dialog result shows the dialog again.
        /// </summary>
        public static string WriteStreamToFileWithSaveDialog(string file, Func<string, bool> trySave)
        {
            bool success = false;
            while (!success)
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    FileName = file
                };
                DialogResult result = dialog.ShowDialog();


                if (result == DialogResult.OK)
                {
                    file = dialog.FileName;
                    success = trySave(file);
                }
                if (result == DialogResult.Cancel)
                {
                    return string.Empty;
                }
            }


            // Only reached after trySave has returned true.
            AskSavePathInSettings(Path.GetDirectoryName(file));

            return file;
        }

        public static void AskSavePathInSettings(string path)
        {
            string inputPath = path.ToLower();
            string settingsPath = Settings.Default.PdfPrintoutsSavePath;

            // The comparison ignores case, so lowering the input does not change the outcome. A
            // null setting never matches, so the user is asked. The original path, not the lowered
            // one, is what gets stored.
            if(!string.Equals(inputPath, settingsPath, StringComparison.OrdinalIgnoreCase))
            {
                if(MessageBox.Show(Translations.FileAccessTools_AskSavePathInSettings_Deze_map_altijd_gebruiken_om_afdrukken_op_te_slaan, Translations.FileAccessTools_AskSavePathInSettings_Map_onthouden, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Settings.Default.PdfPrintoutsSavePath = path;
                }
            }
        }


    }
}
