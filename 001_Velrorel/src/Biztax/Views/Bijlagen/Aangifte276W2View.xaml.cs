namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276W2View.xaml
  ///   Aangifte 276.W
  /// </summary>
  public partial class Aangifte276W2View : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276W2View()
    {
      // Creates the command buttons, the 2020 warning and the NavigationScreen placeholder.
      InitializeComponent();
    }
  }
}
