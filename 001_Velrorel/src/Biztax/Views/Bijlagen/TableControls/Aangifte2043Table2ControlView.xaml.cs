using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte2043Table2ControlView.xaml
    /// </summary>
    public partial class Aangifte2043Table2ControlView : UserControl
    {
        public Aangifte2043Table2ControlView()
        {
            // The XAML holds only an empty Grid, so there are no names for convention binding.
            InitializeComponent();
        }
    }
}
