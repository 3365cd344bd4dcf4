using System.Windows;
using System.Windows.Controls;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
	public partial class RubriekStringControlView : UserControl
	{
		/// <summary>
		/// Only loads the XAML; leaving the text box commits the text to the rubriek.
		/// </summary>
		public RubriekStringControlView()
		{
			this.InitializeComponent();
		}

		private void OnGotFocus(object sender, RoutedEventArgs e)
		{
			((RubriekStringControlViewModel)DataContext).GotFocus();
		}

		private void OnLostFocus(object sender, RoutedEventArgs e)
		{
			((RubriekStringControlViewModel)DataContext).LostFocus();
		}
	}
}
