/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
  
    public partial class NavigationTileView : UserControl
    {
        public NavigationTileView()
        {
            InitializeComponent();
        }
    }
}
