namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276KView.xaml
  ///   Aangifte 276.K
  /// </summary>
  public partial class Aangifte276KView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276KView()
    {
      // Creates the command buttons and the NavigationScreen placeholder that shows the tabs.
      InitializeComponent();
    }
  }
}
