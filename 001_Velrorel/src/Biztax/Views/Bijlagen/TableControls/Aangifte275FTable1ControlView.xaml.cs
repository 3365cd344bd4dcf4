using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275FTable1ControlView.xaml
    /// </summary>
    public partial class Aangifte275FTable1ControlView : UserControl
    {
        public Aangifte275FTable1ControlView()
        {
            // The XAML holds only an empty Grid, so there are no names for convention binding.
            InitializeComponent();
        }
    }
}
