using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    public partial class VelrorelHomeMenuView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; behaviour lives in VelrorelHomeMenuViewModel.
        /// </summary>
        public VelrorelHomeMenuView()
        {
            InitializeComponent();
        }
    }
}
