/*
 * Code-behind for a WPF user control; the constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Aangifte
{
    /// <summary>
    /// Interaction logic for AangifteDocumentTableEntryView.xaml
    /// </summary>
    public partial class AangifteDocumentTableEntryView : UserControl
    {
        public AangifteDocumentTableEntryView()
        {
            InitializeComponent();
        }
    }
}
