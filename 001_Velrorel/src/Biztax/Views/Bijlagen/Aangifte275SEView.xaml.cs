namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275SEView.xaml
	/// </summary>
	public partial class Aangifte275SEView : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Caliburn.Micro matches each x:Name, such as Rubriek6340, to a view-model property.
		/// </summary>
		public Aangifte275SEView()
		{
			this.InitializeComponent();
		}
	}
}
