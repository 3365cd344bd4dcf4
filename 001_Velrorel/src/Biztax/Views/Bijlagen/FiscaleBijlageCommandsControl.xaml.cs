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
            // The XAML holds only an empty Grid, so there are no named command controls.
            InitializeComponent();
        }
    }
}
