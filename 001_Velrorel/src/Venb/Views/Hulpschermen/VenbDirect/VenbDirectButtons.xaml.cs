/*
 * Code-behind for a WPF user control whose constructor only builds the elements declared in its
 * XAML file.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Interaction logic for VenbDirectButtons.xaml
    /// </summary>
    public partial class VenbDirectButtons : UserControl
    {
        public VenbDirectButtons()
        {
            InitializeComponent();
        }
    }
}
