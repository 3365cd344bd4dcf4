namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275RView.xaml
	/// </summary>
	public partial class Aangifte275RView
	{
		/// <summary>
		/// Loads the XAML before Caliburn.Micro attaches the view model.
		/// </summary>
		public Aangifte275RView()
		{
			this.InitializeComponent();
		}
	}
}
