/*
 * Code-behind for the toolbar control. Its Loaded handler reaches into the ToolBar's control
 * template to hide the overflow area and remove the margin around the main panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Venb.Views
{
  public partial class ToolbarView : UserControl
  {
    public ToolbarView()
    {
      this.InitializeComponent();
    }

    private void ToolbarLoaded(object sender, System.Windows.RoutedEventArgs e)
    {
      var toolBar = sender as ToolBar;

      // The template has been applied by the time Loaded fires, so named parts can be found here;
      // a template lacking the part returns null and is skipped.
      var overflowGrid = toolBar.Template.FindName("OverflowGrid", toolBar) as FrameworkElement;

      if (overflowGrid != null)
      {
        overflowGrid.Visibility = System.Windows.Visibility.Collapsed;
      }

      var mainPanelBorder = toolBar.Template.FindName("MainPanelBorder", toolBar) as FrameworkElement;

      if (mainPanelBorder != null)
      {
        // A default Thickness is zero on all four sides.
        mainPanelBorder.Margin = new System.Windows.Thickness();
      }
    }
  }
}
