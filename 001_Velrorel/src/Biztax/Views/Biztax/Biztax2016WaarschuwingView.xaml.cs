/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Biztax
{
  public partial class Biztax2016WaarschuwingView : UserControl
  {
    public Biztax2016WaarschuwingView()
    {
      InitializeComponent();
    }
  }
}
