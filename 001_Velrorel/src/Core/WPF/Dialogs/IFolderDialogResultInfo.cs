/*
 * Carries a folder dialog's outcome: a boolean result and the selected folder.
 */
namespace Velrorel.Core.WPF.Dialogs
{
    public interface IFolderDialogResultInfo
    {
        bool DialogResult { get; set; }
        string SelectedFolder { get; set; }
    }
}
