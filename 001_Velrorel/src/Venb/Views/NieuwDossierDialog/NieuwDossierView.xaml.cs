/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.NieuwDossierDialog
{
  public partial class NieuwDossierView : UserControl
  {
    public NieuwDossierView()
    {
      InitializeComponent();
    }
  }
}
