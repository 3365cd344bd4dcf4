namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte275InnoView.xaml
	/// </summary>
	public partial class Aangifte275InnoView
	{
		/// <summary>
		/// InitializeComponent must run before Caliburn.Micro binds this view to its model.
		/// </summary>
		public Aangifte275InnoView()
		{
			this.InitializeComponent();
		}
	}
}
