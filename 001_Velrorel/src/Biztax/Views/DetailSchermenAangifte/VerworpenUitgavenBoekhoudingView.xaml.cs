/*
 * Code-behind for a user control that only loads its XAML layout and nothing else.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
  public partial class VerworpenUitgavenBoekhoudingView : UserControl
  {
    public VerworpenUitgavenBoekhoudingView()
    {
      InitializeComponent();
    }
  }
}
