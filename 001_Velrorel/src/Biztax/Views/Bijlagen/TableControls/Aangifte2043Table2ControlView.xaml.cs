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
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
