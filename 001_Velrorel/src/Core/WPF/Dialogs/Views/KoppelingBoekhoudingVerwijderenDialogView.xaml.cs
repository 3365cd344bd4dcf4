/*
 * Code-behind for a WPF user control that only builds its XAML-defined content in the constructor.
 */
namespace Velrorel.Core.WPF.Dialogs.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for KoppelingBoekhoudingVerwijderenDialogView.xaml
    /// </summary>
    public partial class KoppelingBoekhoudingVerwijderenDialogView : UserControl
    {
        public KoppelingBoekhoudingVerwijderenDialogView()
        {
            InitializeComponent();
        }
    }
}
