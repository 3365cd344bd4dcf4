/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent, which builds
 * the XAML-declared layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.IdentificatieGegevensOnderneming
{
    public partial class AdresGegevensOndernemingView : UserControl
    {
        public AdresGegevensOndernemingView()
        {
            InitializeComponent();
        }
    }
}
