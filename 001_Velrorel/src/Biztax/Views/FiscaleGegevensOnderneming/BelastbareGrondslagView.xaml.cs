/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Interaction logic for BelastbareGrondslagView.xaml
    /// </summary>
    public partial class BelastbareGrondslagView : UserControl
    {
        public BelastbareGrondslagView()
        {
            InitializeComponent();
        }
    }
}
