/*
 * Code-behind for a WPF user control; the constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.AanslagBiljet.Entries {
	/// <summary>
	/// Interaction logic for AanslagBiljetEntryMetPredicateAndAbsView.xaml
	/// </summary>
	public partial class AanslagBiljetEntryMetPredicateAndAbsView : UserControl {
		public AanslagBiljetEntryMetPredicateAndAbsView() {
			InitializeComponent();
		}
	}
}
