/*
 * Code-behind for a WPF user control; the constructor only loads its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.IdentificatieGegevensOnderneming
{
    public partial class ContactGegevensView : UserControl
    {
        public ContactGegevensView()
        {
            InitializeComponent();
        }
    }
}
