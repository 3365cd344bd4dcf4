/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent to build the
 * XAML-defined table.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.RubriekDetails.TableControls
{
    public partial class DataStortingDetailsTableControl : UserControl
    {
        public DataStortingDetailsTableControl()
        {
            InitializeComponent();
        }
    }
}
