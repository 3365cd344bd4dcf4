/*
 * Code-behind for a WPF user control; the constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Aangifte
{
    /// <summary>
    /// Interaction logic for AangifteDocumentView.xaml
    /// </summary>
    public partial class AangifteDocumentView : UserControl
    {
        public AangifteDocumentView()
        {
            InitializeComponent();
        }
    }
}
