/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.FiscaleGegevensOnderneming
{
    public partial class InlichtingenHuidigBoekjaarView : UserControl
    {
        public InlichtingenHuidigBoekjaarView()
        {
            InitializeComponent();
        }
    }
}
