/*
 * Holds the error text the failed-synchronisation dialog shows; the caller fills it through Set,
 * and Ok closes the dialog with result true.
 */
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.Dialogs.ViewModels
{
    /// <summary>
    /// Tells that synchronising with the accounting failed, with the error text.
    /// </summary>
    public class SyncBoekhoudingMisluktErrorDialogViewModel : ToolWindowContentScreen
    {
        private string _message;

        public string Message
        {
            get { return _message; }
            // Private, so the text changes only through Set; setting the same text raises no
            // notification.
            private set
            {
                if (value == _message) return;
                _message = value;
                NotifyOfPropertyChange(() => Message);
            }
        }

        public void Set(string message)
        {
            Message = message;
        }

        public void Ok()
        {
            TryClose(true);
        }
    }
}
