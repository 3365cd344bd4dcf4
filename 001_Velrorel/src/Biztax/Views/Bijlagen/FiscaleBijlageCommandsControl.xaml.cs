using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for FiscaleBijlageCommandsControl.xaml
    /// </summary>
    public partial class FiscaleBijlageCommandsControl : UserControl
    {
        public FiscaleBijlageCommandsControl()
        {
            // Creates the Print and ShowFiscaleDocumentatie buttons of an annex.
            InitializeComponent();
        }
    }
}
