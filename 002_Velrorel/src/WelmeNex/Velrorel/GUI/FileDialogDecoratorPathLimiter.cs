/*
 * Stops a FileDialog from accepting a file outside a set of allowed folders by handling its FileOk
 * event, which the constructor subscribes to. Each entry of PathLimits is cut to its directory
 * part and compared as a case-insensitive prefix of the chosen file name. If no entry matches, the
 * OK is cancelled.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NLog;
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.GUI
{
    [ComVisible(true)]
    public class FileDialogDecoratorPathLimiter<T> : IDisposable where T: FileDialog
    {

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        public T DecoratedDialog { get; private set; }

        /// <summary>
        /// Read on every FileOk. Each entry is cut to its directory part, so both C:\Data\any.txt
        /// and C:\Data\ permit files under C:\Data.
        /// </summary>
        public string[] PathLimits { get; set; }
       
        public FileDialogDecoratorPathLimiter(T decoratedDialog)
        {
            DecoratedDialog = decoratedDialog;
            DecoratedDialog.FileOk += DecoratedDialog_FileOk;
        }

        public FileDialogDecoratorPathLimiter(T decoratedDialog, string[] paths) : this(decoratedDialog)
        {
            PathLimits = paths;
        }

        public void Dispose()
        {
          
        }

        public void DecoratedDialog_FileOk(object sender, CancelEventArgs e)
        {
            foreach (var path in PathLimits)
            {
                if(string.IsNullOrEmpty(path)) continue;

                // Path.GetDirectoryName drops the last segment, so a limit written as C:\Data,
                // without a trailing separator, becomes C:\ and allows that whole drive.
                var fileFoundPath = Path.GetDirectoryName(path);

                
                // The selected name and the prefix are both upper-cased, so the prefix matches
                // regardless of the case it is written in.
                if(DecoratedDialog.FileName.ToUpper().StartsWith(fileFoundPath.ToUpper()))
                {
                    // All ok
                    return;
                }

            }

            // Reached only when no limit matched, including when PathLimits is empty. Cancelling
            // keeps the dialog open for another choice.
            e.Cancel = true;
            logger.Error(Translations.T_De_map_waarin_het_geselecteerde_bestand_staat_is_niet_de_hoofdmap);
        }

       
    }
   
}
