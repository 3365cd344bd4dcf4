/*
 * WPF user control code-behind; the constructor just calls InitializeComponent to load its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views
{
    public partial class DossierGegevensView : UserControl
    {
        public DossierGegevensView()
        {
            InitializeComponent();
        }
    }
}
