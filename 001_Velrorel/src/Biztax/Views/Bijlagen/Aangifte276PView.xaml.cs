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
      // The XAML declares no placeholders, so this view shows nothing.
      InitializeComponent();
    }
  }
}
