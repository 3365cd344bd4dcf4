/*
 * Declares five message boxes, each taking text and a caption and returning a bool that callers
 * branch on.
 */
namespace Velrorel.Core.WPF.Dialogs
{
    public interface IMessageBoxDialogs
    {
        bool ShowYesNo(string messageText, string caption);
        bool ShowOkCancel(string messageText, string caption);
        bool ShowWarning(string messageText, string caption);
        bool ShowError(string messageText, string caption);
        bool ShowInformation(string messageText, string caption);
    }
}
