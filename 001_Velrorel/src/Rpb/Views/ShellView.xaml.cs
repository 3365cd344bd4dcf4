/*
 * Code-behind for the shell view; it only loads the XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    public partial class ShellView : UserControl
    {
        public ShellView()
        {
            InitializeComponent();
        }
    }
}
