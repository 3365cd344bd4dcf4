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
        /// The XAML lists the chapter's input controls through the name Rubrieken.
        /// </summary>
        public Bijlage276TAangifte5View()
        {
            InitializeComponent();
        }
    }
}
