namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276TView.xaml
  ///   Aangifte 276.T
  /// </summary>
  public partial class Aangifte276TView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276TView()
    {
      // Creates the command buttons, the 2020 warning and the NavigationScreen placeholder.
      InitializeComponent();
    }
  }
}
