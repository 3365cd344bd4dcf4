using System.Windows;
using System.Windows.Controls;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
    /// <summary>
    /// The text box edits TextValue; leaving it commits the text to the rubriek.
    /// </summary>
    public partial class RubriekDateControlView : UserControl
    {
        public RubriekDateControlView()
        {
            InitializeComponent();
        }

        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            ((RubriekDateControlViewModel)DataContext).GotFocus();
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            ((RubriekDateControlViewModel)DataContext).LostFocus();
        }
    }
}
