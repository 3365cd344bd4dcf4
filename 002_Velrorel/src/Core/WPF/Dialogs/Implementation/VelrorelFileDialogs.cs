using System;
using System.IO;
using Microsoft.Win32;

namespace Velrorel.Core.WPF.Dialogs.Implementation
{
    /// <summary>
    /// The Microsoft.Win32 open and save dialogs. The dialogs come from the container (transient),
    /// so a new instance of this class starts without the previous path or filter.
    /// </summary>
    public class VelrorelFileDialogs : IVelrorelFileDialogs
    {
        private readonly OpenFileDialog _openFileDialog;
        private readonly SaveFileDialog _saveFileDialog;

        public VelrorelFileDialogs(OpenFileDialog openFileDialog, SaveFileDialog saveFileDialog)
        {
            if (openFileDialog == null) throw new ArgumentNullException("openFileDialog");
            if (saveFileDialog == null) throw new ArgumentNullException("saveFileDialog");
            _openFileDialog = openFileDialog;
            _saveFileDialog = saveFileDialog;
        }

        public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, bool multiSelect)
        {
            _openFileDialog.InitialDirectory = initialDirectory;
            _openFileDialog.Filter = filter;
            _openFileDialog.Multiselect = multiSelect;
            return Show(_openFileDialog);
        }

        /// <summary>
        /// Proposes filename; a name of a file that does not exist yet is accepted too.
        /// </summary>
        public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, string filename)
        {
            _openFileDialog.InitialDirectory = initialDirectory;
            _openFileDialog.Filter = filter;
            _openFileDialog.FileName = filename;
            _openFileDialog.CheckFileExists = false;
            return Show(_openFileDialog);
        }

        /// <summary>
        /// Writes fileToSave to the chosen file when the user confirms.
        /// </summary>
        public IFileDialogResultInfo SaveFileDialog(string filter, string filename, string defaultExtension, bool addExtension, byte[] fileToSave)
        {
            _saveFileDialog.Filter = filter;
            _saveFileDialog.FileName = filename;
            _saveFileDialog.DefaultExt = defaultExtension;
            _saveFileDialog.AddExtension = addExtension;
            var result = Show(_saveFileDialog);
            if (result.DialogResult && fileToSave != null)
                File.WriteAllBytes(result.FullFilename, fileToSave);
            return result;
        }

        public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension, string initialDirectory)
        {
            _saveFileDialog.InitialDirectory = initialDirectory;
            return SaveFileDialog(filter, defaultExtension);
        }

        public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension)
        {
            _saveFileDialog.Filter = filter;
            _saveFileDialog.DefaultExt = defaultExtension;
            _saveFileDialog.AddExtension = true;
            return Show(_saveFileDialog);
        }

        private static IFileDialogResultInfo Show(FileDialog dialog)
        {
            // A cancelled dialog gives an empty file name.
            var confirmed = dialog.ShowDialog() == true;
            return new FileDialogResultInfo
            {
                DialogResult = confirmed,
                FullFilename = confirmed ? dialog.FileName : string.Empty
            };
        }
    }
}
