using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275COVTable1ControlView.xaml
    /// </summary>
    public partial class Aangifte275COVTable1ControlView : UserControl
    {
        public Aangifte275COVTable1ControlView()
        {
            // The XAML holds only an empty Grid, so there are no names for convention binding.
            InitializeComponent();
        }
    }
}
