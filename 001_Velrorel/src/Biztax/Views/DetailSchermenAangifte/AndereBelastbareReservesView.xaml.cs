/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
  
    public partial class AndereBelastbareReservesView : UserControl
    {
        public AndereBelastbareReservesView()
        {
            InitializeComponent();
        }
    }
}
