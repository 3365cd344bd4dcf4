/*
 * Code-behind for the toolbar view. Besides loading the XAML, its Loaded handler trims the
 * standard WPF ToolBar template by hiding the overflow part and setting the main panel border's
 * margin to zero.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    public partial class ToolbarView : UserControl
    {
        public ToolbarView()
        {
            InitializeComponent();
        }

        void ToolbarLoaded(object sender, RoutedEventArgs e)
        {
            var toolBar = sender as ToolBar;

            //hide the overflow arrow
            FrameworkElement overflowGrid = toolBar.Template.FindName("OverflowGrid", toolBar) as FrameworkElement;
            // Template parts are looked up by name and changed only when found, so a template
            // without them is left as it is.
            if (overflowGrid != null)
            {
                overflowGrid.Visibility = Visibility.Collapsed;
            }

            //hide the top and bottom border
            FrameworkElement mainPanelBorder = toolBar.Template.FindName("MainPanelBorder", toolBar) as FrameworkElement;
            if (mainPanelBorder != null)
            {
                mainPanelBorder.Margin = new Thickness(0);
            }
        }
    }
}
