/*
 * Code-behind for a WPF user control; the constructor only runs InitializeComponent, so the layout
 * and any bindings are declared in the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.IdentificatieGegevensOnderneming
{
    public partial class WettelijkeOndernemingsGegevensView : UserControl
    {
        public WettelijkeOndernemingsGegevensView()
        {
            InitializeComponent();
        }
    }
}
