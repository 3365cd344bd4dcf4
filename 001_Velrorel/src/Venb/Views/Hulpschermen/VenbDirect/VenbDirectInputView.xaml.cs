/*
 * Code-behind for a WPF user control that contains no logic of its own beyond loading the
 * XAML-defined layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Velrorel.Venb.Views.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Interaction logic for VenbDirectInputView.xaml
    /// </summary>
    public partial class VenbDirectInputView : UserControl
    {
        public VenbDirectInputView()
        {
            InitializeComponent();
        }
    }
}
