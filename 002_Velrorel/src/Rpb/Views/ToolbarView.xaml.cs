/*
 * Toolbar view code-behind that, once the toolbar has loaded, hides its overflow area and removes
 * the main panel border's margin.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Rpb.Views
{
    /// <summary>
    /// Interaction logic for ToolbarView.xaml
    /// </summary>
    public partial class ToolbarView : UserControl
    {
        public ToolbarView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up both parts by name in the toolbar's template. If the template lacks either
        /// part, that part is left unchanged.
        /// </summary>
        private void ToolbarLoaded(object sender, RoutedEventArgs e)
        {
            var toolbar = sender as ToolBar;
            var overflowGrid = toolbar.Template.FindName("OverflowGrid", toolbar) as FrameworkElement;
            if (overflowGrid != null)
            {
                overflowGrid.Visibility = Visibility.Collapsed;
            }
            var mainPanelBorder = toolbar.Template.FindName("MainPanelBorder", toolbar) as FrameworkElement;
            if (mainPanelBorder != null)
            {
                mainPanelBorder.Margin = new Thickness();
            }
        }
    }
}
