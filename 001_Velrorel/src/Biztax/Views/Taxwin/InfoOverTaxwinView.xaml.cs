/*
 * WPF user control code-behind; the constructor only loads its XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Taxwin
{
    public partial class InfoOverTaxwinView : UserControl
    {
        public InfoOverTaxwinView()
        {
            InitializeComponent();
        }
    }
}
