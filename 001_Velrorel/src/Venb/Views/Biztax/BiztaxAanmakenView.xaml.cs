/*
 * Code-behind for a WPF user control that only loads its markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Biztax
{
  public partial class BiztaxAanmakenView : UserControl
  {      
    public BiztaxAanmakenView()
    {
      InitializeComponent();
    }
  }
}
