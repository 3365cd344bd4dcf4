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
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
