/*
 * WPF user control code-behind; its constructor only calls InitializeComponent, so all layout and
 * bindings come from XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.IdentificatieGegevensOnderneming
{
    public partial class IdentificatieGegevensOndernemingView : UserControl
    {
        public IdentificatieGegevensOndernemingView()
        {
            InitializeComponent();
        }
    }
}
