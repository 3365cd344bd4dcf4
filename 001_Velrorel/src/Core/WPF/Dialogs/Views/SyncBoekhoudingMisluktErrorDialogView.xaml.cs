/*
 * Code-behind for a WPF user control whose constructor only builds the content defined in its
 * XAML.
 */
namespace Velrorel.Core.WPF.Dialogs.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SyncBoekhoudingMisluktErrorDialogView.xaml
    /// </summary>
    public partial class SyncBoekhoudingMisluktErrorDialogView : UserControl
    {
        public SyncBoekhoudingMisluktErrorDialogView()
        {
            InitializeComponent();
        }
    }
}
