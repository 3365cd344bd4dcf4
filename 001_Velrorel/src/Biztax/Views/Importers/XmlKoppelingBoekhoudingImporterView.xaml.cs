/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Importers
{
    public partial class XmlKoppelingBoekhoudingImporterView : UserControl
    {
        public XmlKoppelingBoekhoudingImporterView()
        {
            InitializeComponent();
        }
    }
}
