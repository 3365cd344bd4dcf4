using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for FiscaleBijlageTabNavigationControlView.xaml
    /// </summary>
    public partial class FiscaleBijlageTabNavigationControlView : UserControl
    {
        public FiscaleBijlageTabNavigationControlView()
        {
            // The XAML holds only an empty Grid, so there are no names for convention binding.
            InitializeComponent();
        }
    }
}
