/*
 * Code-behind for a MahApps Metro window; its constructor only loads the XAML layout.
 */
using MahApps.Metro.Controls;
using System.Windows;

namespace Velrorel.Core.WPF.UserControls.Views.Common
{
    /// <summary>
    /// Interaction logic for BestandNietOpslaanView.xaml
    /// </summary>
    public partial class BestandNietOpslaanView : MetroWindow
    {
        public BestandNietOpslaanView()
        {
            InitializeComponent();
        }
    }
}
