using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275InnoTable1ControlView.xaml
    /// </summary>
    public partial class Aangifte275InnoTable1ControlView : UserControl
    {
        public Aangifte275InnoTable1ControlView()
        {
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
