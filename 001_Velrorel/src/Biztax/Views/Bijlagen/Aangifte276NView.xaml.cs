namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276NView.xaml
  ///   Aangifte 276.N
  /// </summary>
  public partial class Aangifte276NView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276NView()
    {
      // Creates the command buttons and the NavigationScreen placeholder that shows the tabs.
      InitializeComponent();
    }
  }
}
