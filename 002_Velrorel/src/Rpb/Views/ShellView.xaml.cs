using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    /// <summary>
    /// Interaction logic for ShellView.xaml
    /// </summary>
    public partial class ShellView : UserControl
    {
        /// <summary>
        /// View with markup only; Caliburn pairs it with ShellViewModel by name.
        /// </summary>
        public ShellView()
        {
            InitializeComponent();
        }

        
    }
}
