/*
 * Code-behind for a WPF UserControl whose whole content is defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Bijlagen
{
    /// <summary>
    /// Interaction logic for Bijlage276TAangifte3View.xaml
    /// </summary>
    public partial class Bijlage276TAangifte3View : UserControl
    {
        public Bijlage276TAangifte3View()
        {
            // Loads the XAML, without which the control shows nothing.
            InitializeComponent();
        }
    }
}
