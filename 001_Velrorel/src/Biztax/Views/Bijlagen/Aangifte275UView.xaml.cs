namespace Velrorel.Biztax.Views.Bijlagen
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for Aangifte275UBelastingKredietView.xaml
  ///   Aangifte 275.U
  /// </summary>
  public partial class Aangifte275UBelastingKredietView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte275UBelastingKredietView()
    {
      // Creates the placeholders the screen model fills by x:Name; renaming one leaves it
      // unfilled.
      InitializeComponent();
    }
  }

  public partial class Aangifte275UGeenBelastingKredietView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte275UGeenBelastingKredietView()
    {
      InitializeComponent();
    }
  }

  public partial class Aangifte275UView : UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Aangifte275UView()
    {
      // Creates the command buttons and the NavigationScreen placeholder that shows the tabs.
      InitializeComponent();
    }
  }
}
