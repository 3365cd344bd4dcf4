namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275LFView.xaml
	/// </summary>
	public partial class Aangifte275LFView : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Rubriek1 must exist before Caliburn.Micro binds it by name to the model.
		/// </summary>
		public Aangifte275LFView()
		{
			this.InitializeComponent();
		}
	}
}
