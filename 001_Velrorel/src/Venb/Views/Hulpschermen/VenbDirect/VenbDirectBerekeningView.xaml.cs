/*
 * Code-behind for a WPF user control that holds no logic beyond building the content declared in
 * its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Venb.Views.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Interaction logic for VenbDirectBerekeningView.xaml
    /// </summary>
    public partial class VenbDirectBerekeningView : UserControl
    {
        public VenbDirectBerekeningView()
        {
            InitializeComponent();
        }
    }
}
