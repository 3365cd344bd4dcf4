/*
 * WPF user control whose only code is the constructor, which calls InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.RubriekDetails
{
    public partial class DataStortingDetailsView : UserControl
    {
        public DataStortingDetailsView()
        {
            InitializeComponent();
        }
    }
}
