using Velrorel.Core.WPF.Windows.ViewModels;
using MahApps.Metro.Controls;
using System.Windows.Input;

namespace Velrorel.Core.WPF.Windows.Views
{
    public partial class VelrorelToolWindowView : MetroWindow
    {
        public VelrorelToolWindowView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PreviewKeyDown lets the view model see every key before focused child controls handle
        /// it. DataContext must be a VelrorelToolWindowViewModel, or the cast throws.
        /// </summary>
        void VelrorelToolWindowView_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            var viewModel = (VelrorelToolWindowViewModel)DataContext;
            viewModel.OnKeyPressed(e.Key);
        }
    }
}
