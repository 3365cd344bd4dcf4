/*
 * WPF user control code-behind; the constructor only runs InitializeComponent to build its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Toolbar
{
    public partial class ToolbarRightView : UserControl
    {
        public ToolbarRightView()
        {
            InitializeComponent();
        }
    }
}
