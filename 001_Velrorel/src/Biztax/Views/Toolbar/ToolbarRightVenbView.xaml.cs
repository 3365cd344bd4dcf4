/*
 * WPF user control whose constructor only loads its XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Toolbar
{
    public partial class ToolbarRightVenbView : UserControl
    {
        public ToolbarRightVenbView()
        {
            InitializeComponent();
        }
    }
}
