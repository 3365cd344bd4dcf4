using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for Bijlage276TAangifte5View.xaml
    /// </summary>
    public partial class Bijlage276TAangifte5View : UserControl
    {
        /// <summary>
        /// The XAML holds only an empty Grid, so there are no names to bind.
        /// </summary>
        public Bijlage276TAangifte5View()
        {
            InitializeComponent();
        }
    }
}
