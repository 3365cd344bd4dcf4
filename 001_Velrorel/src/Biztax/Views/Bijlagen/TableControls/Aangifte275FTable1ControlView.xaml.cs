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
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
