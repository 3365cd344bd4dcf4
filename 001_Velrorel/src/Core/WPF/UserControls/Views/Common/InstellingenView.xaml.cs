/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Core.WPF.UserControls.Views.Common
{
    public partial class InstellingenView : UserControl
    {
        public InstellingenView()
        {
            this.InitializeComponent();
        }
    }
}
