/*
 * Code-behind for a WPF user control whose constructor does nothing but load the layout from its
 * XAML.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace Velrorel.Biztax.Views.Aangifte
{
    /// <summary>
    /// Interaction logic for AangifteDocumentTableView.xaml
    /// </summary>
    public partial class AangifteDocumentTableView : UserControl
    {
        public AangifteDocumentTableView()
        {
            InitializeComponent();
        }
    }
}
