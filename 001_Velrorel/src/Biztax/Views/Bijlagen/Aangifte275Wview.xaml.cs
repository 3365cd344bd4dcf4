namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte275WView.xaml
  ///   Aangifte 275.W
  /// </summary>
  public partial class Aangifte275WView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte275WView()
    {
      // Creates the placeholders filled by x:Name; renaming one leaves it unfilled.
      InitializeComponent();
    }
  }
}
