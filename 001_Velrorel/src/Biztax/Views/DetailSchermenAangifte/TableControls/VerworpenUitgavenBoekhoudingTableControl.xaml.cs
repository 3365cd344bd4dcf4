/*
 * Code-behind for a user control that only loads its XAML layout, with no added logic.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte.TableControls
{
  public partial class VerworpenUitgavenBoekhoudingTableControl : UserControl
  {
    public VerworpenUitgavenBoekhoudingTableControl()
    {
      InitializeComponent();
    }
  }
}
