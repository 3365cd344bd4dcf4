/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.CoreDialogs
{
  public partial class VoorlopigeVersieView : UserControl
  {
    public VoorlopigeVersieView()
    {
      InitializeComponent();
    }
  }
}
