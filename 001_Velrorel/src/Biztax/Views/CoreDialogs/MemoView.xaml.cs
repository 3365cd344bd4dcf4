/*
 * Code-behind for a user control that turns off EnterKeyTraversal on its hosting window once the
 * control has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using Velrorel.Core.WPF.AttachedProperties;

namespace Velrorel.Biztax.Views.CoreDialogs
{
  public partial class MemoView : UserControl
  {
    public MemoView()
    {
      InitializeComponent();
    }
    private void MemoView_OnLoaded( object sender, RoutedEventArgs e )
    {
      // The host window exists only after load, so this runs in the Loaded handler.
      var window = Window.GetWindow( this );
      EnterKeyTraversal.SetIsEnabled(window, false);
    }
  }
}
