namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275AView.xaml
	/// </summary>
	public partial class Aangifte275AView
	{
		/// <summary>
		/// The base type comes from the XAML root, so none is declared here.
		/// </summary>
		public Aangifte275AView()
		{
			this.InitializeComponent();
		}
	}
}
