/*
 * Code-behind that moves the selected files between two list boxes by handing them to the view
 * model. Each handler casts the root element's DataContext to BiztaxInGroepAanmakenViewModel,
 * copies the selected items into a List<IBiztaxFileInfoAndSize> and passes that list to
 * MoveToBiztaxGroep or to MoveToDirectoryLijst. The double-click handlers reuse these two methods
 * and pass null event arguments, which the methods never read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.ViewModels.Biztax;

namespace Velrorel.Biztax.Views.Biztax
{
  public partial class BiztaxInGroepAanmakenView : UserControl
  {
    public BiztaxInGroepAanmakenView()
    {
      InitializeComponent();
    }

    private void MoveFilesToGroep( object sender, RoutedEventArgs e )
    {
      // The cast throws InvalidCastException if DataContext holds another type.
      var vm = (BiztaxInGroepAanmakenViewModel) root.DataContext;
      var selectedItems = lbAllBiztaxFiles.SelectedItems;
      // Cast throws if any selected item does not implement IBiztaxFileInfoAndSize.
      List<IBiztaxFileInfoAndSize> selection = selectedItems.Cast<IBiztaxFileInfoAndSize>().ToList();
      vm.MoveToBiztaxGroep( selection );
    }

    private void RemoveFromGroep( object sender, RoutedEventArgs e )
    {
      var vm = (BiztaxInGroepAanmakenViewModel)root.DataContext;
      var selectedItems = lbBestandenInGroep.SelectedItems;
      List<IBiztaxFileInfoAndSize> selection = selectedItems.Cast<IBiztaxFileInfoAndSize>().ToList();
      vm.MoveToDirectoryLijst( selection );
    }

    private void LbBestandenInGroep_OnMouseDoubleClick( object sender, MouseButtonEventArgs e )
    {
      if (e.ClickCount >= 2)
        RemoveFromGroep( this, null );
    }

    private void LbAllBiztaxFiles_OnMouseDoubleClick( object sender, MouseButtonEventArgs e )
    {
      if ( e.ClickCount >= 2 )
        MoveFilesToGroep( this, null );
    }
  }
}
