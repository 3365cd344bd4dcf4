using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.Dialogs.ViewModels
{
    /// <summary>
    /// Confirms removing the link to the accounting: remove (dialog result true) or keep (false).
    /// </summary>
    public class KoppelingBoekhoudingVerwijderenDialogViewModel : ToolWindowContentScreen
    {
        public void Verwijderen()
        {
            TryClose(true);
        }

        public void Annuleren()
        {
            TryClose(false);
        }
    }
}
