namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte2043View.xaml
	/// </summary>
	public partial class Aangifte2043View
	{
		/// <summary>
		/// InitializeComponent loads the XAML, whose root element supplies the UserControl base
		/// type.
		/// </summary>
		public Aangifte2043View()
		{
			this.InitializeComponent();
		}
	}
}
