/*
 * Result of a file dialog; VelrorelFileDialogs.Show leaves FullFilename empty unless DialogResult
 * is true.
 */
namespace Velrorel.Core.WPF.Dialogs.Implementation
{
    public class FileDialogResultInfo : IFileDialogResultInfo
    {
        public bool DialogResult { get; set; }
        public string FullFilename { get; set; }
    }
}
