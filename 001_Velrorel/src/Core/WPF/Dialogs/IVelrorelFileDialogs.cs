/*
 * Declares open and save file dialogs, each returning an IFileDialogResultInfo whose DialogResult
 * and FullFilename callers read once the call returns.
 */
namespace Velrorel.Core.WPF.Dialogs
{
    public interface IVelrorelFileDialogs
    {
        IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, bool multiSelect);
        IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, string filename);
        /// <summary>
        /// The only overload that takes file contents as bytes alongside the filename.
        /// </summary>
        IFileDialogResultInfo SaveFileDialog(string filter, string filename, string defaultExtension, bool addExtension, byte[] fileToSave);
        IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension, string initialDirectory);
        IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension);
    }
}
