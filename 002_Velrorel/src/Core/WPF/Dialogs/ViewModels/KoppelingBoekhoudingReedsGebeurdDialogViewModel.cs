using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.Dialogs.ViewModels
{
    /// <summary>
    /// Asks what to do with a link to the accounting that already exists: synchronise it (dialog
    /// result true) or overwrite it (false).
    /// </summary>
    public class KoppelingBoekhoudingReedsGebeurdDialogViewModel : ToolWindowContentScreen
    {
        private bool _isBoekhoudbestandUpdate;
        private string _filename;

        /// <summary>
        /// True when the question comes from an updated accounting file.
        /// </summary>
        public bool IsBoekhoudbestandUpdate
        {
            get { return _isBoekhoudbestandUpdate; }
            set
            {
                if (value == _isBoekhoudbestandUpdate) return;
                _isBoekhoudbestandUpdate = value;
                NotifyOfPropertyChange(() => IsBoekhoudbestandUpdate);
            }
        }

        public string Filename
        {
            get { return _filename; }
            set
            {
                if (value == _filename) return;
                _filename = value;
                NotifyOfPropertyChange(() => Filename);
            }
        }

        public void Synchroniseren()
        {
            TryClose(true);
        }

        public void Overschrijven()
        {
            TryClose(false);
        }
    }
}
