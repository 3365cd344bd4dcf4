/*
 * Code-behind for a user control that only loads its XAML layout, with no added logic.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte.Juridischeconstructies
{
  public partial class IdentiteitJuridischeConstructieView : UserControl
  {
    public IdentiteitJuridischeConstructieView()
    {
      InitializeComponent();
    }
  }
}
