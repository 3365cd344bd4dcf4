/*
 * Code-behind for a window that only loads its XAML layout.
 */
using System.Windows;

namespace Velrorel.Biztax.Views.CoreDialogs
{
  public partial class InvalidLicenseView : Window
  {
    public InvalidLicenseView()
    {
      InitializeComponent();
    }
  }
}
