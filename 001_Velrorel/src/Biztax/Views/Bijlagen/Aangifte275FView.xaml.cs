namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275FView.xaml
	/// </summary>
	public partial class Aangifte275FView
	{
		/// <summary>
		/// The partial class takes its UserControl base from the XAML root element.
		/// </summary>
		public Aangifte275FView()
		{
			this.InitializeComponent();
		}
	}
}
