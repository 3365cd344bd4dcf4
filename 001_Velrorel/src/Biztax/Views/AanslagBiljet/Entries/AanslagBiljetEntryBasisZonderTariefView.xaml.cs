/*
 * Code-behind for a WPF user control with no logic of its own; the constructor just loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.AanslagBiljet.Entries {
    /// <summary>
    /// Interaction logic for AanslagBiljetEntryBasisZonderTariefView.xaml
    /// </summary>
    public partial class AanslagBiljetEntryBasisZonderTariefView : UserControl {
        public AanslagBiljetEntryBasisZonderTariefView() {
            InitializeComponent();
        }
    }
}
