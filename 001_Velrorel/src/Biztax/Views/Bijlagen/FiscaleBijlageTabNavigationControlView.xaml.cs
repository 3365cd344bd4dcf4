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
            // Creates the title, the row of tabs (NavigationItems) and the ActiveItem placeholder.
            InitializeComponent();
        }
    }
}
