/*
 * Declares a folder picker, with an overload that starts in a given directory.
 */
namespace Velrorel.Core.WPF.Dialogs
{
    public interface IVelrorelFolderDialogs
    {
        IFolderDialogResultInfo FolderBrowserDialog();
        IFolderDialogResultInfo FolderBrowserDialog(string initialDirectory);
    }
}
