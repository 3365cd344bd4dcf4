namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275BView.xaml
	/// </summary>
	public partial class Aangifte275BView
	{
		/// <summary>
		/// Loads the XAML before Caliburn.Micro attaches the view model.
		/// </summary>
		public Aangifte275BView()
		{
			this.InitializeComponent();
		}
	}
}
