namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte274APT8View.xaml
	/// </summary>
	public partial class Aangifte274APT8View
	{
		/// <summary>
		/// The partial class takes its UserControl base from the XAML root element.
		/// </summary>
		public Aangifte274APT8View()
		{
			this.InitializeComponent();
		}
	}
}
