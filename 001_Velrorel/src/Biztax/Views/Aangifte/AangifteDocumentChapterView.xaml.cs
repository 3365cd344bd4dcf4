/*
 * Code-behind for a WPF user control; the constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Aangifte
{
    /// <summary>
    /// Interaction logic for AangifteDocumentChapterView.xaml
    /// </summary>
    public partial class AangifteDocumentChapterView : UserControl
    {
        public AangifteDocumentChapterView()
        {
            InitializeComponent();
        }
    }
}
