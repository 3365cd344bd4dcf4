/*
 * Code-behind for a WPF user control whose only work is building its XAML-defined content when
 * constructed.
 */
namespace Velrorel.Core.WPF.Dialogs.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for KoppelingBoekhoudingReedsGebeurdDialogView.xaml
    /// </summary>
    public partial class KoppelingBoekhoudingReedsGebeurdDialogView : UserControl
    {
        public KoppelingBoekhoudingReedsGebeurdDialogView()
        {
            InitializeComponent();
        }
    }
}
