namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275CView.xaml
	/// </summary>
	public partial class Aangifte275CView
	{
		/// <summary>
		/// InitializeComponent loads the XAML, whose root element supplies the UserControl base
		/// type.
		/// </summary>
		public Aangifte275CView()
		{
			this.InitializeComponent();
		}
	}
}
