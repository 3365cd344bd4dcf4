/*
 * Code-behind for a user control that only loads its XAML layout and adds no logic of its own.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte.Juridischeconstructies
{
  public partial class IdentiteitVanDeBeheerderVanDeJuridischeConstructieView : UserControl
  {
    public IdentiteitVanDeBeheerderVanDeJuridischeConstructieView()
    {
      InitializeComponent();
    }
  }
}
