namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275KView.xaml
	/// </summary>
	public partial class Aangifte275KView
	{
		/// <summary>
		/// The base type comes from the XAML root, so none is declared here.
		/// </summary>
		public Aangifte275KView()
		{
			this.InitializeComponent();
		}
	}
}
