/*
 * Code-behind for a WPF user control in this namespace that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Venb.Views.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public partial class OptimalisatieVoorafbetalingenView : UserControl
    {
        public OptimalisatieVoorafbetalingenView()
        {
            InitializeComponent();
        }
    }
}
