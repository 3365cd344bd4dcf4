using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    /// <summary>
    /// Interaction logic for AfdrukkenView.xaml
    /// </summary>
    public partial class AfdrukkenView : UserControl
    {
        /// <summary>
        /// View with markup only; Caliburn pairs it with AfdrukkenViewModel by name.
        /// </summary>
        public AfdrukkenView()
        {
            InitializeComponent();
        }
    }
}
