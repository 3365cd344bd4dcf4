/*
 * Code-behind for a WPF user control that only loads its XAML content.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Hulpschermen
{
    public partial class VenbDirectView : UserControl
    {      
        public VenbDirectView()
        {
            InitializeComponent();
        }
    }
}
