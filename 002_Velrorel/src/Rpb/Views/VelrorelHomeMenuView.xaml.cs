using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    /// <summary>
    ///     Interaction logic for VelrorelHomeMenuView.xaml
    /// </summary>
    public partial class VelrorelHomeMenuView : UserControl
    {
        /// <summary>
        /// View with markup only; Caliburn pairs it with VelrorelHomeMenuViewModel by name.
        /// </summary>
        public VelrorelHomeMenuView()
        {
            InitializeComponent();
        }
    }
}
