namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte276W1View.xaml
  ///   Aangifte 276.W
  /// </summary>
  public partial class Aangifte276W1View : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte276W1View()
    {
      // Creates the command buttons, the 2020 warning and the NavigationScreen placeholder.
      InitializeComponent();
    }
  }
}
