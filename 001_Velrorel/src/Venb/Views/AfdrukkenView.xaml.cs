/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views
{
    public partial class AfdrukkenView : UserControl
    {      
        public AfdrukkenView()
        {
            InitializeComponent();
        }
    }
}
