using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275InnoTable2ControlView.xaml
    /// </summary>
    public partial class Aangifte275InnoTable2ControlView : UserControl
    {
        public Aangifte275InnoTable2ControlView()
        {
            // The XAML holds only an empty Grid, so there are no names for convention binding.
            InitializeComponent();
        }
    }
}
