/*
 * Code-behind for a WPF user control whose constructor only builds the content defined in XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public partial class OptimalisatieInvoerBedragenView : UserControl
    {      
        public OptimalisatieInvoerBedragenView()
        {
            InitializeComponent();
        }
    }
}
