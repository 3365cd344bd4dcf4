/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Core.WPF.UserControls.Views.Common
{
    public partial class UpdateBeschikbaarEnInstallerenView : UserControl
    {
        public UpdateBeschikbaarEnInstallerenView()
        {
            InitializeComponent();
        }
    }
}
