/*
 * Code-behind for the home menu's WPF user control; it holds no logic beyond loading its
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Caliburn.Micro;

namespace Velrorel.Venb.Views
{
    public partial class VelrorelHomeMenuView : UserControl
    {
        public VelrorelHomeMenuView()
        {
            InitializeComponent();
        }
    }
}
