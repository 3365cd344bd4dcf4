using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte275KTable2ControlView.xaml
    /// </summary>
    public partial class Aangifte275KTable2ControlView : UserControl
    {
        public Aangifte275KTable2ControlView()
        {
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
