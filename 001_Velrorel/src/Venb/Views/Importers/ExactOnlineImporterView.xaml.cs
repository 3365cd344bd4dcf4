/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Importers
{
    public partial class ExactOnlineImporterView : UserControl
    {      
        public ExactOnlineImporterView()
        {
            InitializeComponent();
        }
    }
}
