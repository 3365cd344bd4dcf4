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
      // The XAML declares no placeholders, so this view shows nothing.
      InitializeComponent();
    }
  }
}
