namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275COVView.xaml
	/// </summary>
	public partial class Aangifte275COVView : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Creates the named ContentControls that Caliburn.Micro binds to same-named view-model
		/// properties.
		/// </summary>
		public Aangifte275COVView()
		{
			this.InitializeComponent();
		}
	}
}
