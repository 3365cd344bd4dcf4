using System.Windows.Controls;

namespace Velrorel.Biztax.CustomControls
{

    public partial class BijlageDatagridAddRemoveRowButtons : UserControl
    {
        /// <summary>
        /// Only loads its XAML, which holds an empty Grid.
        /// </summary>
        public BijlageDatagridAddRemoveRowButtons()
        {
            InitializeComponent();
        }
    }
}
