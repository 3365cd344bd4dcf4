/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Venb.Views.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public partial class OptimalisatieVoorPeriodeView : UserControl
    {
        public OptimalisatieVoorPeriodeView()
        {
            InitializeComponent();
        }
    }
}
