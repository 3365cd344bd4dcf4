/*
 * Code-behind for the main window. The window may close only when the view model's
 * CloseApplication agrees, and key presses are handed to the shell view model.
 */
using System.ComponentModel;
using Velrorel.Core.WPF.Windows.ViewModels;
using MahApps.Metro.Controls;
using System.Windows.Input;

namespace Velrorel.Core.WPF.Windows.Views
{
    public partial class VelrorelWindowView : MetroWindow
    {
        public VelrorelWindowView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A false from CloseApplication, for instance when DossierExit refuses, cancels the close
        /// and keeps the window open.
        /// </summary>
        void VelrorelWindowView_OnClosing(object sender, CancelEventArgs e)
        {
            VelrorelWindowViewModel viewModel = (VelrorelWindowViewModel)DataContext;
            var confirm = viewModel.CloseApplication();
            if (!confirm)
            {
                e.Cancel = true;
            }
        }

        private void VelrorelWindowView_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Keys go to the shell view model. DataContext must be a VelrorelWindowViewModel, or the
            // cast throws.
            VelrorelWindowViewModel viewModel = (VelrorelWindowViewModel)DataContext;
            viewModel.ShellViewModel.KeyDown(e);
        }
    }
}
