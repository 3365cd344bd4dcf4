/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.FiscaleGegevensOnderneming
{
    public partial class VoorafbetalingenView : UserControl
    {
        public VoorafbetalingenView()
        {
            InitializeComponent();
        }
    }
}
