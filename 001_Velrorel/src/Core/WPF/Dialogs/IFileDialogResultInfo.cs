/*
 * Carries a file dialog's outcome: a boolean result and the chosen full filename.
 */
namespace Velrorel.Core.WPF.Dialogs
{
    public interface IFileDialogResultInfo
    {
        bool DialogResult { get; set; }
        string FullFilename { get; set; }
    }
}
