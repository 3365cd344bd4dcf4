/*
 * Filters key presses in the numeric field's text box using its view model. A minus key is blocked
 * when the view model rejects '-'. Keys the view model maps to text are inserted at the caret in
 * place of the normal key input.
 */
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using System.Windows.Controls;
using System.Windows.Input;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
	public partial class RubriekNumericControlView : UserControl
	{
		public RubriekNumericControlView()
		{
		    this.InitializeComponent();
		}

	    private void UIElement_OnKeyDown(object sender, KeyEventArgs e)
	    {
	        var vm = (RubriekNumericControlViewModel)DataContext;
	        var tb = (sender as TextBox);

	        if (e.Key == Key.OemMinus || e.Key == Key.Subtract)
	        {
	            var c = '-';
                if (!vm.IsValidChar(c))
	            {
	                e.Handled = true;
	                return;
	            }
	        }

	        string cToInsert;
	        if (vm.TryReplaceKey(e.Key, out cToInsert))
	        {
	            e.Handled = true;
	            var index = tb.CaretIndex;
	            tb.Text = tb.Text.Insert(index, cToInsert);
	            // Replacing Text resets the caret, so it is put back one place after the insertion
	            // point.
	            tb.CaretIndex = index + 1;
	        }
	    }
	}
}
