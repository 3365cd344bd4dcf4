using System.Windows.Controls;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
	public partial class RubriekStringControlView : UserControl
	{
		/// <summary>
		/// Only loads the XAML, and the markup declares no child content.
		/// </summary>
		public RubriekStringControlView()
		{
			this.InitializeComponent();
		}
	}
}
