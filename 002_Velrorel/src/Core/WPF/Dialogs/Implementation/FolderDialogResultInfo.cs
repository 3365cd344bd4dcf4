/*
 * Plain holder for a folder dialog's outcome: the DialogResult flag and SelectedFolder path.
 */
namespace Velrorel.Core.WPF.Dialogs.Implementation
{
    public class FolderDialogResultInfo : IFolderDialogResultInfo
    {
        public bool DialogResult { get; set; }
        public string SelectedFolder { get; set; }
    }
}
