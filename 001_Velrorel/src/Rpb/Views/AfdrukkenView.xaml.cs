/*
 * Code-behind for the print dialog view; it only loads the XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    public partial class AfdrukkenView : UserControl
    {
        public AfdrukkenView()
        {
            InitializeComponent();
        }
    }
}
