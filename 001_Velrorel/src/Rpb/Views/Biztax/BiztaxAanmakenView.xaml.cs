/*
 * Code-behind for the Biztax creation view; it only loads the XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Rpb.Views.Biztax
{
    public partial class BiztaxAanmakenView : UserControl
    {
        public BiztaxAanmakenView()
        {
            InitializeComponent();
        }
    }
}
