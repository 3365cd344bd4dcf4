/*
 * Code-behind for a WPF user control whose constructor only loads the layout from its XAML file.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Interaction logic for GeenBelastbareGrondslagView.xaml
    /// </summary>
    public partial class GeenBelastbareGrondslagView : UserControl
    {
        public GeenBelastbareGrondslagView()
        {
            InitializeComponent();
        }
    }
}
