/*
 * WPF user control code-behind; the constructor only calls InitializeComponent to build its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
    public partial class NavigationItemView : UserControl
    {
        public NavigationItemView()
        {
            InitializeComponent();
        }
    }
}
