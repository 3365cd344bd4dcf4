namespace Velrorel.Biztax.Views.Bijlagen
{
	/// <summary>
	/// Interaction logic for Aangifte274APT9View.xaml
	/// </summary>
	public partial class Aangifte274APT9View
	{
		/// <summary>
		/// InitializeComponent must run before Caliburn.Micro binds this view to its model.
		/// </summary>
		public Aangifte274APT9View()
		{
			this.InitializeComponent();
		}
	}
}
