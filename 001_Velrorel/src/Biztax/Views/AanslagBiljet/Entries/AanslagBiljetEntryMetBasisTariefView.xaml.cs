/*
 * Code-behind for a WPF user control whose constructor does nothing but load the layout from its
 * XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.AanslagBiljet.Entries {
    /// <summary>
    /// Interaction logic for AanslagBiljetEntryMetBasisTariefView.xaml
    /// </summary>
    public partial class AanslagBiljetEntryMetBasisTariefView : UserControl {
        public AanslagBiljetEntryMetBasisTariefView() {
            InitializeComponent();
        }
    }
}
