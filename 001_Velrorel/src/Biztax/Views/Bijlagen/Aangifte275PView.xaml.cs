namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275PView.xaml
	/// </summary>
	public partial class Aangifte275PView : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Renaming a ContentControl in the XAML silently breaks its Caliburn.Micro binding.
		/// </summary>
		public Aangifte275PView()
		{
			this.InitializeComponent();
		}
	}
}
