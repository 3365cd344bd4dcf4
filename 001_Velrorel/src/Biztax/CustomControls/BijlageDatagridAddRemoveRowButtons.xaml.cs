using System.Windows.Controls;

namespace Velrorel.Biztax.CustomControls
{

    public partial class BijlageDatagridAddRemoveRowButtons : UserControl
    {
        /// <summary>
        /// Only loads its XAML, which holds the add, insert and remove row buttons.
        /// </summary>
        public BijlageDatagridAddRemoveRowButtons()
        {
            InitializeComponent();
        }
    }
}
