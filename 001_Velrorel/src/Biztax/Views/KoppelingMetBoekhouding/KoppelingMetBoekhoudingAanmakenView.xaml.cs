/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.KoppelingMetBoekhouding
{
	/// <summary>
	/// Interaction logic for KoppelingMetBoekhoudingAanmakenView.xaml
	/// </summary>
	public partial class KoppelingMetBoekhoudingAanmakenView : UserControl
    {
        public KoppelingMetBoekhoudingAanmakenView()
        {
            InitializeComponent();
        }
    }
}
