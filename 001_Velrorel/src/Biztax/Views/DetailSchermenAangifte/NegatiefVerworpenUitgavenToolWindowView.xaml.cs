/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML,
 * adding no behavior.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
    /// <summary>
    /// Interaction logic for NegatiefVerworpenUitgavenToolWindowView.xaml
    /// </summary>
    public partial class NegatiefVerworpenUitgavenToolWindowView : UserControl
    {
        public NegatiefVerworpenUitgavenToolWindowView()
        {
            InitializeComponent();
        }
    }
}
