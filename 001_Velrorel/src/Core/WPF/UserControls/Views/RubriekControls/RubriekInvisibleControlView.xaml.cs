/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
	public partial class RubriekInvisibleControlView : UserControl
	{
		public RubriekInvisibleControlView()
		{
			this.InitializeComponent();
		}
	}
}
