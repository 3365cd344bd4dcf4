/*
 * WPF user control code-behind; the constructor only loads its XAML layout via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
    public partial class NavigationMenuView : UserControl
    {
        public NavigationMenuView()
        {
            InitializeComponent();
        }
    }
}
