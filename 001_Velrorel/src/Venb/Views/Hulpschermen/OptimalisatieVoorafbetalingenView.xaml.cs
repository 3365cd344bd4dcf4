/*
 * Code-behind for a WPF user control in this namespace that only loads its XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Hulpschermen
{
    public partial class OptimalisatieVoorafbetalingenView : UserControl
    {      
        public OptimalisatieVoorafbetalingenView()
        {
            InitializeComponent();
        }
    }
}
