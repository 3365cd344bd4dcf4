/*
 * Code-behind for a WPF UserControl whose whole content is defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for Bijlage276TAangifte2View.xaml
    /// </summary>
    public partial class Bijlage276TAangifte2View : UserControl
    {
        public Bijlage276TAangifte2View()
        {
            // Loads the XAML, without which the control shows nothing.
            InitializeComponent();
        }
    }
}
