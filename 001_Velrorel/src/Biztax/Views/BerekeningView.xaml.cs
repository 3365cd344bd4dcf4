/*
 * WPF user control whose constructor only builds its XAML-defined content via InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views
{
    public partial class BerekeningView : UserControl
    {
        public BerekeningView()
        {
            InitializeComponent();
        }
    }
}
