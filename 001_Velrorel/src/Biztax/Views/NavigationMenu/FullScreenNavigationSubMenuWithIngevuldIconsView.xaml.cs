/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent, so layout
 * and behaviour live in the XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
    public partial class FullScreenNavigationSubMenuWithIngevuldIconsView : UserControl
    {
        public FullScreenNavigationSubMenuWithIngevuldIconsView()
        {
            InitializeComponent();
        }
    }
}
