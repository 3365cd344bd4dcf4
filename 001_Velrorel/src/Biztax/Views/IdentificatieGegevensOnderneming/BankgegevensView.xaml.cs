/*
 * WPF user control code-behind whose constructor only runs InitializeComponent to load the
 * XAML-defined layout.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.IdentificatieGegevensOnderneming
{
    public partial class BankgegevensView : UserControl
    {
        public BankgegevensView()
        {
            InitializeComponent();
        }
    }
}
