/*
 * Code-behind for a WPF user control; it declares no fields or handlers and only loads its XAML
 * layout.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen {
    /// <summary>
    /// Interaction logic for GeenNieuweVrijstellingAanleggenVanaf2020WarningView.xaml
    /// </summary>
    public partial class GeenNieuweVrijstellingAanleggenVanaf2020WarningView : UserControl {
        public GeenNieuweVrijstellingAanleggenVanaf2020WarningView() {
            // InitializeComponent builds the control from its XAML; without this call the control
            // would show nothing.
            InitializeComponent();
        }
    }
}
