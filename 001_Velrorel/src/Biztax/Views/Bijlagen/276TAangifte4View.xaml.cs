using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for Bijlage276TAangifte4View.xaml
    /// </summary>
    public partial class Bijlage276TAangifte4View : UserControl
    {
        /// <summary>
        /// Creates the ContentControls Table1Vm and Table2Vm that show the chapter's two tables.
        /// </summary>
        public Bijlage276TAangifte4View()
        {
            InitializeComponent();
        }
    }
}
