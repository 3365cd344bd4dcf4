using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen.TableControls
{
    /// <summary>
    /// Interaction logic for Aangifte2043Table1ControlView.xaml
    /// </summary>
    public partial class Aangifte2043Table1ControlView : UserControl
    {
        public Aangifte2043Table1ControlView()
        {
            // Creates the row buttons and the Rows grid that Caliburn.Micro binds by name.
            InitializeComponent();
        }
    }
}
