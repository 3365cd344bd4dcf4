/*
 * WPF user control whose constructor only loads its XAML-declared content via InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
    public partial class FullScreenNavigationSubMenuView : UserControl
    {
        public FullScreenNavigationSubMenuView()
        {
            InitializeComponent();
        }
    }
}
