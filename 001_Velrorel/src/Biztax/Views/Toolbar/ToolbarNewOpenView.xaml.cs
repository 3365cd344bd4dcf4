/*
 * WPF user control code-behind; its constructor only calls InitializeComponent to build its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Toolbar
{
    public partial class ToolbarNewOpenView : UserControl
    {
        public ToolbarNewOpenView()
        {
            InitializeComponent();
        }
    }
}
