namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276PView.xaml
  ///   Aangifte 276.P
  /// </summary>
  public partial class Aangifte276PView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276PView()
    {
      // Creates the command buttons and the NavigationScreen placeholder that shows the tabs.
      InitializeComponent();
    }
  }
}
