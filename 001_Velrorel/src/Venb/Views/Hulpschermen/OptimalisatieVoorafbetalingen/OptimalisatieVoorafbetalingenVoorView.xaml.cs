/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace Velrorel.Venb.Views.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public partial class OptimalisatieVoorafbetalingenVoorView : UserControl
    {
        public OptimalisatieVoorafbetalingenVoorView()
        {
            InitializeComponent();
        }
    }
}
