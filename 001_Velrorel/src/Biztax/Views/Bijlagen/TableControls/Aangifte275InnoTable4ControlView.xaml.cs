using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275InnoTable4ControlView.xaml
    /// </summary>
    public partial class Aangifte275InnoTable4ControlView : UserControl
    {
        public Aangifte275InnoTable4ControlView()
        {
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
