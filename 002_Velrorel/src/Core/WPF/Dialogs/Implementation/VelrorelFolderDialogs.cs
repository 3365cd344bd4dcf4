/*
 * Wraps one injected Windows Forms folder picker: the parameterless overload shows it modally and
 * packs the answer into a result info, while the overload taking a directory presets SelectedPath
 * and then delegates to it.
 */
using System;
using System.Windows.Forms;

namespace Velrorel.Core.WPF.Dialogs.Implementation
{
    /// <summary>
    /// The Windows Forms folder picker (WPF has none).
    /// </summary>
    public class VelrorelFolderDialogs : IVelrorelFolderDialogs
    {
        private readonly FolderBrowserDialog _folderBrowserDialog;

        public VelrorelFolderDialogs(FolderBrowserDialog folderBrowserDialog)
        {
            if (folderBrowserDialog == null) throw new ArgumentNullException("folderBrowserDialog");
            _folderBrowserDialog = folderBrowserDialog;
        }

        public IFolderDialogResultInfo FolderBrowserDialog()
        {
            // Any answer other than OK, such as Cancel, gives false and an empty folder.
            var confirmed = _folderBrowserDialog.ShowDialog() == DialogResult.OK;
            return new FolderDialogResultInfo
            {
                DialogResult = confirmed,
                SelectedFolder = confirmed ? _folderBrowserDialog.SelectedPath : string.Empty
            };
        }

        public IFolderDialogResultInfo FolderBrowserDialog(string initialDirectory)
        {
            // The preset stays on the shared dialog, so later parameterless calls open at this
            // folder or at the last one picked.
            _folderBrowserDialog.SelectedPath = initialDirectory;
            return FolderBrowserDialog();
        }
    }
}
