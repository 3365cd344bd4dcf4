/*
 * Code-behind for a user control that only loads its XAML layout and nothing else.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte.TableControls
{
  public partial class VerworpenUitgavenTableControl : UserControl
  {
    public VerworpenUitgavenTableControl()
    {
      InitializeComponent();
    }
  }
}
