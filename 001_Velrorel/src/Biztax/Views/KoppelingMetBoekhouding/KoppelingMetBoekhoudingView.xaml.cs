/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.KoppelingMetBoekhouding
{

	public partial class KoppelingMetBoekhoudingView : UserControl
	{
		public KoppelingMetBoekhoudingView()
		{
			InitializeComponent();
		}
	}
}
