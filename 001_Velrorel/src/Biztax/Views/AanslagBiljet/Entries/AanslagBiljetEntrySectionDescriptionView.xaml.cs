/*
 * Code-behind for a WPF user control with no logic of its own; the constructor just loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.AanslagBiljet.Entries
{
    /// <summary>
    /// Interaction logic for AanslagBiljetEntrySectionDescriptionView.xaml
    /// </summary>
    public partial class AanslagBiljetEntrySectionDescriptionView : UserControl
    {
        public AanslagBiljetEntrySectionDescriptionView()
        {
            InitializeComponent();
        }
    }
}
