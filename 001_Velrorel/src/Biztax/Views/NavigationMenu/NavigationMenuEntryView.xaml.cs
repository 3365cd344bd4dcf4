/*
 * WPF user control whose constructor only runs InitializeComponent to load its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.NavigationMenu
{
    public partial class NavigationMenuEntryView : UserControl
    {
        public NavigationMenuEntryView()
        {
            InitializeComponent();
        }
    }
}
